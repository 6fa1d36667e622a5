/*
 * Wraps a native Windows Runtime chapter object so C# code can create one from a title, start time
 * and duration, receive one from native code, and read those three values back. Creation goes
 * through a singleton factory that hands back a raw pointer. The constructor wraps that pointer in
 * the object reference kept in _inner and registers this instance against it. Every property read,
 * equality test and interface query then goes through _inner, so _inner must be set before
 * anything else is used. Two dictionaries per instance are built on first use and shared by every
 * thread that touches the object.
 */
namespace FFmpegInteropX {
    [global::WinRT.WindowsRuntimeTypeAttribute(@"FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.FFmpegInteropX.ChapterInfo))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::FFmpegInteropX.IChapterInfo))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class ChapterInfo : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the native chapter object; its pointer is the identity used by equality and
        /// hashing, and every property getter reads through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Stays null until QueryInterfaceCache is first read; volatile so a dictionary published
        /// by one thread is seen by the others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr => _inner is { } ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_IChapterInfo => _inner;
        private global::FFmpegInteropX.IChapterInfo _default => null;

        internal sealed partial class _IChapterInfoFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private readonly global::WinRT.IObjectReference _obj;
            /// <summary>
            /// One shared factory for all ChapterInfo constructions, assigned once by the static
            /// constructor before Instance can be read.
            /// </summary>
            private static readonly global::FFmpegInteropX.ChapterInfo._IChapterInfoFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;

            public _IChapterInfoFactory()
            {
                // Obtains the activation factory for ChapterInfo and queries it for the interface
                // whose IID is derived from the helper type of IChapterInfoFactory, so
                // CreateInstance has a native target.
                _obj = global::WinRT.ActivationFactory<global::FFmpegInteropX.ChapterInfo>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IChapterInfoFactory))));
            }
            internal static global::FFmpegInteropX.ChapterInfo._IChapterInfoFactory Instance { get => _instance; }
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // CompareExchange stores the new dictionary only if the field is still null; if
                // two threads race, the loser's dictionary is dropped and both return the
                // winner's, so there is only ever one cache.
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

            /// <summary>
            /// Runs once, on first use of the type, so every caller of Instance shares the same
            /// factory and its native reference.
            /// </summary>
            static _IChapterInfoFactory()
            {
                _instance = new global::FFmpegInteropX.ChapterInfo._IChapterInfoFactory();
            }
        }

        public ChapterInfo(string title, global::System.TimeSpan startTime, global::System.TimeSpan duration)
        {
            // The factory returns a pointer that carries its own reference, which this constructor
            // is responsible for releasing.
            global::System.IntPtr ptr = _IChapterInfoFactory.Instance.CreateInstance(title, startTime, duration);
            try
            {
                // The object reference takes its own hold on the native object, which is why the
                // raw pointer can be released right after.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // In a finally block so the pointer's reference is released even when wrapping
                // throws, instead of leaking the native object.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Must come after _inner is assigned because ThisPtr reads it; ties the native pointer
            // to this instance so marshaling the same pointer later can return this object.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null rather than a wrapper; any other pointer goes to the
        /// marshaler, which returns an instance that is then cast to ChapterInfo.
        /// </summary>
        public static global::FFmpegInteropX.ChapterInfo FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }

            return (global::FFmpegInteropX.ChapterInfo)global::WinRT.MarshalInspectable<global::FFmpegInteropX.ChapterInfo>.FromAbi(thisPtr);
        }

        internal ChapterInfo(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the IChapterInfo interface; unlike the public
            // constructor, this path registers nothing and calls no init.
            _inner = objRef.As(new global::System.Guid(global::ABI.FFmpegInteropX.IChapterInfo.IID));
        }

        /// <summary>
        /// Identity is the native pointer, not the values: two wrappers around the same pointer are
        /// equal, two null operands compare Zero with Zero and are equal, and a null against a live
        /// object is not.
        /// </summary>
        public static bool operator ==(ChapterInfo x, ChapterInfo y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(ChapterInfo x, ChapterInfo y) => !(x == y);
        public bool Equals(ChapterInfo other) => this == other;
        public override bool Equals(object obj) => obj is ChapterInfo other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so objects that are equal also hash alike in
        /// dictionaries and sets.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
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

        public global::System.TimeSpan Duration
        {
            // Each read calls into the native object; no value is cached on the managed side, so
            // repeated reads cross the interop boundary each time.
            get => global::ABI.FFmpegInteropX.IChapterInfoMethods.get_Duration(_objRef_global__FFmpegInteropX_IChapterInfo);
        }

        public global::System.TimeSpan StartTime
        {
            get => global::ABI.FFmpegInteropX.IChapterInfoMethods.get_StartTime(_objRef_global__FFmpegInteropX_IChapterInfo);
        }

        public string Title
        {
            get => global::ABI.FFmpegInteropX.IChapterInfoMethods.get_Title(_objRef_global__FFmpegInteropX_IChapterInfo);
        }
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // Always false, so IInspectable is the only interface that the next method declines to
            // forward.
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Set first so every NotHandled path leaves the out pointer at zero.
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
