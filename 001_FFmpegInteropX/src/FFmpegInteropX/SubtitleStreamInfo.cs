/*
 * Exposes a native subtitle stream description (name, language, codec, disposition, default,
 * forced and external flags, and its timed metadata track) to managed code. The general stream
 * properties are read through a second native reference for the shared stream-info interface,
 * which is queried from the main reference on first use and then cached. The subtitle-specific
 * properties go straight through _inner. Construction either asks the shared factory singleton to
 * build a native instance from all eight values, or queries an existing reference. Equality and
 * hashing use the native pointer, so different wrappers over one native object compare equal.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
#pragma warning disable 
namespace FFmpegInteropX
{
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.SubtitleStreamInfo))]
    [global::WinRT.ProjectedRuntimeClass(typeof(ISubtitleStreamInfo))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class SubtitleStreamInfo : IStreamInfo, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates the interface cache once without locking. When threads race, only the first
        /// dictionary stored by CompareExchange survives, and every caller returns that stored
        /// instance.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Returns the existing cache and creates one only while the field is still null.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Uses the same first-writer-wins initialisation for the per-type extra data.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// The explicit IStreamInfo members serve callers that hold the object as IStreamInfo. They
        /// call the same native getters as the public properties below, so both paths return
        /// identical values.
        /// </summary>
        long IStreamInfo.Bitrate
        {
            // Goes through the lazily queried stream-info reference, not through _inner.
            get => global::ABI.FFmpegInteropX.IStreamInfoMethods.get_Bitrate(_objRef_global__FFmpegInteropX_IStreamInfo);
        }

        string IStreamInfo.CodecName
        {
            get => global::ABI.FFmpegInteropX.IStreamInfoMethods.get_CodecName(_objRef_global__FFmpegInteropX_IStreamInfo);
        }

        StreamDisposition IStreamInfo.Disposition
        {
            get => global::ABI.FFmpegInteropX.IStreamInfoMethods.get_Disposition(_objRef_global__FFmpegInteropX_IStreamInfo);
        }

        bool IStreamInfo.IsDefault
        {
            get => global::ABI.FFmpegInteropX.IStreamInfoMethods.get_IsDefault(_objRef_global__FFmpegInteropX_IStreamInfo);
        }

        string IStreamInfo.Language
        {
            get => global::ABI.FFmpegInteropX.IStreamInfoMethods.get_Language(_objRef_global__FFmpegInteropX_IStreamInfo);
        }

        string IStreamInfo.Name
        {
            get => global::ABI.FFmpegInteropX.IStreamInfoMethods.get_Name(_objRef_global__FFmpegInteropX_IStreamInfo);
        }

        /// <summary>
        /// The public property reads the native value on every access. Nothing is cached on the
        /// managed side, so repeated reads each cross into native code.
        /// </summary>
        public long Bitrate
        {
            get => global::ABI.FFmpegInteropX.IStreamInfoMethods.get_Bitrate(_objRef_global__FFmpegInteropX_IStreamInfo);
        }

        public string CodecName
        {
            get => global::ABI.FFmpegInteropX.IStreamInfoMethods.get_CodecName(_objRef_global__FFmpegInteropX_IStreamInfo);
        }

        public global::FFmpegInteropX.StreamDisposition Disposition
        {
            get => global::ABI.FFmpegInteropX.IStreamInfoMethods.get_Disposition(_objRef_global__FFmpegInteropX_IStreamInfo);
        }

        public bool IsDefault
        {
            get => global::ABI.FFmpegInteropX.IStreamInfoMethods.get_IsDefault(_objRef_global__FFmpegInteropX_IStreamInfo);
        }

        /// <summary>
        /// IsExternal, IsForced and SubtitleTrack belong to the subtitle interface, which _inner
        /// already holds, so no extra query is needed for them.
        /// </summary>
        public bool IsExternal
        {
            get => global::ABI.FFmpegInteropX.ISubtitleStreamInfoMethods.get_IsExternal(_objRef_global__FFmpegInteropX_ISubtitleStreamInfo);
        }

        public bool IsForced
        {
            get => global::ABI.FFmpegInteropX.ISubtitleStreamInfoMethods.get_IsForced(_objRef_global__FFmpegInteropX_ISubtitleStreamInfo);
        }

        public string Language
        {
            get => global::ABI.FFmpegInteropX.IStreamInfoMethods.get_Language(_objRef_global__FFmpegInteropX_IStreamInfo);
        }

        public string Name
        {
            get => global::ABI.FFmpegInteropX.IStreamInfoMethods.get_Name(_objRef_global__FFmpegInteropX_IStreamInfo);
        }

        /// <summary>
        /// Returns the timed metadata track the native object holds.
        /// </summary>
        public global::Windows.Media.Core.TimedMetadataTrack SubtitleTrack
        {
            get => global::ABI.FFmpegInteropX.ISubtitleStreamInfoMethods.get_SubtitleTrack(_objRef_global__FFmpegInteropX_ISubtitleStreamInfo);
        }

        private WinRT.IObjectReference _objRef_global__FFmpegInteropX_ISubtitleStreamInfo { get => _inner; }
        /// <summary>
        /// Queries the native object for the stream-info interface and tries to store the result.
        /// CompareExchange returns the field's old value: if that was null, this call won, the old
        /// value is null, and ?? falls back to the field, which now holds the new reference. If
        /// another thread stored first, its reference is returned and this call's result is
        /// discarded.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__FFmpegInteropX_IStreamInfo() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__FFmpegInteropX_IStreamInfo, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new Guid("B76C5BB0-FAD8-5136-B6E5-F3DFE43A2886")), null) ?? ___objRef_global__FFmpegInteropX_IStreamInfo;
        /// <summary>
        /// Each access after the first returns the stored reference without querying again.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__FFmpegInteropX_IStreamInfo => ___objRef_global__FFmpegInteropX_IStreamInfo ?? Make___objRef_global__FFmpegInteropX_IStreamInfo();
        // The _default property is a convenience property to get the default interface.
        private ISubtitleStreamInfo _default => null;
        private bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Lets the native object answer interface requests for this wrapper. IInspectable requests
        /// are declined so default handling applies. IsOverridableInterface always returns false
        /// here, so it excludes nothing more.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success is any non-negative HRESULT, and in that case ppv holds the pointer to the
            // requested interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        public SubtitleStreamInfo(string name, string language, string codecName, global::FFmpegInteropX.StreamDisposition disposition, bool isDefault, bool isForced, global::Windows.Media.Core.TimedMetadataTrack track, bool isExternal)
        {
            // All eight values go to the native factory in one call, and the native side builds
            // the instance from them.
            IntPtr ptr = _ISubtitleStreamInfoFactory.Instance.CreateInstance(name, language, codecName, disposition, isDefault, isForced, track, isExternal);
            try
            {
                // Wrapping adds a reference of its own. The finally block releases the raw
                // pointer's reference on both the success and the exception path.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Registers this wrapper under its native pointer so the same native object maps back
            // to it when it is marshalled again. This must come after _inner is assigned, because
            // ThisPtr reads from it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static SubtitleStreamInfo FromAbi(IntPtr thisPtr)
        {
            // A zero pointer gives null instead of a wrapper around nothing.
            if (thisPtr == IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<SubtitleStreamInfo>.FromAbi(thisPtr);
        }

        internal SubtitleStreamInfo(global::WinRT.IObjectReference objRef)
        {
            // Queries the supplied reference for the subtitle interface by its IID, and that
            // result becomes _inner.
            _inner = objRef.As(new Guid("27012C5A-A21E-5933-84D0-04EF6ADC331E"));
        }
        // This factory provides methods that enable the creation of an instance of this runtime class with
        // specific behavioral differences, such as composability, instance/static members, or non-default
        // constructors.
        internal sealed partial class _ISubtitleStreamInfoFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private IntPtr ThisPtr => _obj.ThisPtr;

            public _ISubtitleStreamInfoFactory()
            {
                // Obtains the class's activation factory, cast to the factory interface whose IID
                // comes from ISubtitleStreamInfoFactory's helper type.
                _obj = ActivationFactory<SubtitleStreamInfo>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(ISubtitleStreamInfoFactory))));
            }

            /// <summary>
            /// The factory is created once, when the nested type is first used, and all public
            /// constructor calls share it.
            /// </summary>
            internal static _ISubtitleStreamInfoFactory Instance { get; } = new _ISubtitleStreamInfoFactory();

            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Uses the same race-safe cache creation as the outer class.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }

            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }

            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Nulls compare as pointer zero, so two nulls are equal and null never equals a live
        /// wrapper.
        /// </summary>
        public static bool operator ==(SubtitleStreamInfo x, SubtitleStreamInfo y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(SubtitleStreamInfo x, SubtitleStreamInfo y) => !(x == y);
        public bool Equals(SubtitleStreamInfo other) => this == other;
        public override bool Equals(object obj) => obj is SubtitleStreamInfo other && this == other;
        /// <summary>
        /// Uses the same pointer as ==, so objects that are equal always hash the same.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
    }
}
