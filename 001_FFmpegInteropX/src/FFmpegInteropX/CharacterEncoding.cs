/*
 * Wraps a native Windows Runtime character-encoding object that holds a code page, a name and a
 * description. It also exposes two static lookups: the list of available encodings and the system
 * default. Instances are created through a singleton factory whose raw pointer is wrapped in
 * _inner and registered against this object. The static lookups instead go through a separate
 * statics interface taken from the activation factory on first use and then kept for all later
 * calls. Properties, equality and interface queries all read through _inner, while the statics
 * reference is shared across every instance and thread.
 */
namespace FFmpegInteropX {
    [global::WinRT.WindowsRuntimeTypeAttribute(@"FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.FFmpegInteropX.CharacterEncoding))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::FFmpegInteropX.ICharacterEncoding))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class CharacterEncoding : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native encoding object; its pointer defines identity for == and GetHashCode, and all
        /// three property getters forward through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Created lazily on the first AdditionalTypeData read and then reused for the life of the
        /// instance.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Statics interface shared by all instances, null until the first static lookup; volatile
        /// so a value installed on one thread is seen by the others.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__FFmpegInteropX_ICharacterEncodingStatics;
        private nint ThisPtr => _inner is { } ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_ICharacterEncoding => _inner;
        private global::FFmpegInteropX.ICharacterEncoding _default => null;

        internal sealed partial class _ICharacterEncodingFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private readonly global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Single factory shared by every CharacterEncoding construction, set once in the
            /// static constructor.
            /// </summary>
            private static readonly global::FFmpegInteropX.CharacterEncoding._ICharacterEncodingFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;

            public _ICharacterEncodingFactory()
            {
                // Queries the CharacterEncoding activation factory for the interface identified by
                // the IID of the helper type of ICharacterEncodingFactory.
                _obj = global::WinRT.ActivationFactory<global::FFmpegInteropX.CharacterEncoding>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(ICharacterEncodingFactory))));
            }
            internal static global::FFmpegInteropX.CharacterEncoding._ICharacterEncodingFactory Instance { get => _instance; }
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, whereas the runtime class below reports true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Only the first thread to find the field null installs its dictionary; every
                // caller then returns whatever the field holds, so all share one cache.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            static _ICharacterEncodingFactory()
            {
                // Type initialization runs this exactly once, so Instance never returns null and
                // never builds a second factory.
                _instance = new global::FFmpegInteropX.CharacterEncoding._ICharacterEncodingFactory();
            }
        }

        public CharacterEncoding(int codePage, string name, string description)
        {
            // Code page, name and description are passed through unchanged; the returned pointer
            // holds a reference that must be released below.
            global::System.IntPtr ptr = _ICharacterEncodingFactory.Instance.CreateInstance(codePage, name, description);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Releases the raw pointer's reference even when wrapping throws; the object
                // reference assigned above keeps its own hold, so the object stays alive.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Order matters: ThisPtr needs _inner, and the registration lets a later FromAbi of
            // the same pointer find this instance.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static T As<T>()
        => global::WinRT.ActivationFactory<CharacterEncoding>.AsInterface<T>();
        private static global::WinRT.IObjectReference Make___objRef_global__FFmpegInteropX_ICharacterEncodingStatics()
        {
            // Fetches the statics interface and stores it only if nothing is stored yet, so
            // concurrent first callers end up sharing one reference.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__FFmpegInteropX_ICharacterEncodingStatics, global::WinRT.ActivationFactory<CharacterEncoding>.As(global::ABI.FFmpegInteropX.ICharacterEncodingStatics.IID), null);
            return ___objRef_global__FFmpegInteropX_ICharacterEncodingStatics;
        }
        /// <summary>
        /// Reads the cached statics reference and builds it only on the first access.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_ICharacterEncodingStatics => ___objRef_global__FFmpegInteropX_ICharacterEncodingStatics ?? Make___objRef_global__FFmpegInteropX_ICharacterEncodingStatics();
        public static global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.CharacterEncoding> GetCharacterEncodings()
        {
            // Each call asks the native side again; the list is not cached here.
            return (global::ABI.FFmpegInteropX.ICharacterEncodingStaticsMethods.GetCharacterEncodings(_objRef_global__FFmpegInteropX_ICharacterEncodingStatics));
        }
        public static global::FFmpegInteropX.CharacterEncoding GetSystemDefault()
        {
            // Goes through the same shared statics reference as GetCharacterEncodings.
            return global::ABI.FFmpegInteropX.ICharacterEncodingStaticsMethods.GetSystemDefault(_objRef_global__FFmpegInteropX_ICharacterEncodingStatics);
        }
        public static global::FFmpegInteropX.CharacterEncoding FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero native pointer maps to null instead of a wrapper around nothing.
            if (thisPtr == default)
            {
                return null;
            }

            // Otherwise the marshaler supplies a wrapper for the pointer, which is cast to this
            // type.
            return (global::FFmpegInteropX.CharacterEncoding)global::WinRT.MarshalInspectable<global::FFmpegInteropX.CharacterEncoding>.FromAbi(thisPtr);
        }

        internal CharacterEncoding(global::WinRT.IObjectReference objRef)
        {
            // Narrows the supplied reference to the ICharacterEncoding interface and skips the
            // registration that the public constructor performs.
            _inner = objRef.As(new global::System.Guid(global::ABI.FFmpegInteropX.ICharacterEncoding.IID));
        }

        /// <summary>
        /// Compares native pointers, treating null as Zero: null equals null, while null never
        /// equals a live encoding, even one with an empty name.
        /// </summary>
        public static bool operator ==(CharacterEncoding x, CharacterEncoding y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(CharacterEncoding x, CharacterEncoding y) => !(x == y);
        /// <summary>
        /// Typed and object overloads both end in the pointer comparison; an object of another type
        /// is never equal.
        /// </summary>
        public bool Equals(CharacterEncoding other) => this == other;
        public override bool Equals(object obj) => obj is CharacterEncoding other && this == other;
        /// <summary>
        /// Uses the pointer hash, matching ==, so equal wrappers land in the same hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Racing threads may each allocate a dictionary, but only one survives the exchange
            // and both return it.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public string Description
        {
            // Every read calls the native getter again; nothing is stored in the wrapper.
            get => global::ABI.FFmpegInteropX.ICharacterEncodingMethods.get_Description(_objRef_global__FFmpegInteropX_ICharacterEncoding);
        }

        public string Name
        {
            get => global::ABI.FFmpegInteropX.ICharacterEncodingMethods.get_Name(_objRef_global__FFmpegInteropX_ICharacterEncoding);
        }

        public int WindowsCodePage
        {
            // Passed straight through from the native object; this wrapper neither validates nor
            // maps the number.
            get => global::ABI.FFmpegInteropX.ICharacterEncodingMethods.get_WindowsCodePage(_objRef_global__FFmpegInteropX_ICharacterEncoding);
        }
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // Fixed at false, so only IInspectable requests are refused below.
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared up front so a refused or failed query leaves ppv at zero.
            ppv = default;
            // Don't attempt to customize IInspectable or overridable interfaces.
            if (IsOverridableInterface(iid) ||
               global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // WinRT is a simple scenario for ICustomQueryInterface as it's based on QueryInterface.
            // We use our internal WinRT object to get the interface from the inspectable.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
