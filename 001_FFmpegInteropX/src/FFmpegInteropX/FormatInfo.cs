/*
 * Wraps a native Windows Runtime object that holds a media container's title, format name,
 * duration and bitrate. The public constructor builds a new native object through a factory
 * interface, a singleton fetched once from the activation factory. The internal constructor and
 * FromAbi wrap an object that already exists. All four properties read their values from the
 * native object on each access. Equality, hashing and interface queries work on the native
 * pointer, as in the other projected classes.
 */
using WinRT;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null
#pragma warning disable 8305 // Type is for evaluation purposes only and is subject to change or removal in future updates.

namespace FFmpegInteropX
{
    [global::WinRT.WindowsRuntimeTypeAttribute("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.FFmpegInteropX.FormatInfo))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::FFmpegInteropX.IFormatInfo))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class FormatInfo : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal sealed partial class _IFormatInfoFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Created once by the static initializer and shared by every call to the public
            /// constructor.
            /// </summary>
            internal static global::FFmpegInteropX.FormatInfo._IFormatInfoFactory Instance { get; } = new global::FFmpegInteropX.FormatInfo._IFormatInfoFactory();
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Looks up the factory interface on the class's activation factory, using an IID
            /// computed from the IFormatInfoFactory helper type.
            /// </summary>
            public _IFormatInfoFactory() => _obj = global::WinRT.ActivationFactory<FormatInfo>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::FFmpegInteropX.IFormatInfoFactory).GetHelperType()));
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike FormatInfo itself, this factory wrapper reports that its native object must
            /// not be unwrapped and handed out directly.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// The factory keeps its own lazily created caches, published once through
            /// Interlocked.CompareExchange in the same way as the outer class.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }

        /// <summary>
        /// Pointer used for equality and hashing; it reads _inner and falls back to the
        /// NativeObject reference.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_IFormatInfo => _inner;
        private global::FFmpegInteropX.IFormatInfo _default => default;

        /// <summary>
        /// Builds a native FormatInfo from the four values and binds this wrapper to it. The steps
        /// must run in the order shown.
        /// </summary>
        public FormatInfo(string title,
            string formatName,
            global::System.TimeSpan duration,
            long bitrate)
        {
            // The factory returns a raw native pointer, which has to be released once it is
            // wrapped.
            nint __retval = FormatInfo._IFormatInfoFactory.Instance.CreateInstance(title, formatName, duration, bitrate);
            try
            {
                // Wraps the raw pointer in an object reference that is stored in _inner.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
            }
            finally
            {
                // Runs even if wrapping throws, so the raw pointer from the factory is released on
                // every path; _inner keeps its own handle to the object.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
            // Registers this instance against its native pointer. This must follow the assignment
            // to _inner because ThisPtr reads _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null rather than a wrapper.
        /// </summary>
        public static global::FFmpegInteropX.FormatInfo FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::FFmpegInteropX.FormatInfo>.FromAbi(thisPtr);
        /// <summary>
        /// Queries the given reference for the default interface, so _inner always has the expected
        /// type.
        /// </summary>
        internal FormatInfo(global::WinRT.IObjectReference objRef) => _inner = objRef.As(IID);
        /// <summary>
        /// Compares native pointers, so two null wrappers are equal and two wrappers around one
        /// native object are equal too.
        /// </summary>
        public static bool operator ==(FormatInfo x, FormatInfo y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(FormatInfo x, FormatInfo y) => !(x == y);
        public bool Equals(FormatInfo other) => this == other;
        public override bool Equals(object obj) => obj is FormatInfo that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Allows the native object behind this wrapper to be unwrapped and passed back to native
        /// code.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each property getter is a call to the native object; the constructor arguments are not
        /// kept on the managed side.
        /// </summary>
        public long Bitrate => global::ABI.FFmpegInteropX.IFormatInfoMethods.get_Bitrate(_objRef_global__FFmpegInteropX_IFormatInfo);
        public global::System.TimeSpan Duration => global::ABI.FFmpegInteropX.IFormatInfoMethods.get_Duration(_objRef_global__FFmpegInteropX_IFormatInfo);
        public string FormatName => global::ABI.FFmpegInteropX.IFormatInfoMethods.get_FormatName(_objRef_global__FFmpegInteropX_IFormatInfo);
        public string Title => global::ABI.FFmpegInteropX.IFormatInfoMethods.get_Title(_objRef_global__FFmpegInteropX_IFormatInfo);

        /// <summary>
        /// Always false, so only IInspectable is excluded in GetInterface.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Interface queries other than IInspectable are answered by the native object. A
        /// non-negative HRESULT from TryAs counts as handled, and ppv stays zero when the query is
        /// not handled.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            if (IsOverridableInterface(in iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }


            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
