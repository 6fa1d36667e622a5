/*
 * VideoStreamInfo wraps a native Windows Runtime object that describes one video stream and
 * exposes its values as read-only properties. The public constructor sends all values to a shared
 * activation factory and keeps the returned native reference in _inner. Each getter forwards to
 * the native object through one of two interface references. Video-specific values (pixel size,
 * aspect ratio, bits per sample, frame rate, decoder engine, hardware status) go through _inner
 * directly. The common stream values (name, language, codec, bitrate, disposition, default flag)
 * go through an IStreamInfo reference that is queried on first use. Equality and hashing compare
 * native pointers, and the caches are created lazily with compare-exchange.
 */
#pragma warning disable 0108
#nullable enable

namespace FFmpegInteropX
{
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.VideoStreamInfo))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::FFmpegInteropX.IVideoStreamInfo))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class VideoStreamInfo : global::FFmpegInteropX.IStreamInfo, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// This is the native pointer that gives the object its identity. The == operator,
        /// GetHashCode and the constructor's registration all read it, so two wrappers over the
        /// same native object compare equal.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_IVideoStreamInfo => _inner;
        /// <summary>
        /// Builds the IStreamInfo reference by querying the native object for that interface's IID.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__FFmpegInteropX_IStreamInfo()
        {
            // CompareExchange stores the new reference only while the field is still null. If two
            // threads race, the loser's reference is dropped and both return the stored one.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__FFmpegInteropX_IStreamInfo, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.FFmpegInteropX.IStreamInfo.IID), null);
            return ___objRef_global__FFmpegInteropX_IStreamInfo!;
        }
        /// <summary>
        /// The first read pays for the interface query; every later read returns the cached field.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_IStreamInfo => ___objRef_global__FFmpegInteropX_IStreamInfo ?? Make___objRef_global__FFmpegInteropX_IStreamInfo();
        private global::FFmpegInteropX.IVideoStreamInfo? _default => default;
        /// <summary>
        /// Creates a <see cref="VideoStreamInfo"/> instance wrapping a native object pointer.
        /// </summary>
        /// <remarks>
        /// This method takes ownership over the native object and it will be disposed and released when the managed object is disposed.
        /// </remarks>
        /// <param name="thisPtr">The native object to create an instance around.</param>
        /// <returns>A <see cref="VideoStreamInfo"/> instance wrapping the object behind <paramref name="thisPtr"/>.</returns>
        public static global::FFmpegInteropX.VideoStreamInfo? FromAbi(global::System.IntPtr thisPtr) => thisPtr != default ? global::WinRT.MarshalInspectable<global::FFmpegInteropX.VideoStreamInfo>.FromAbi(thisPtr) : default;
        /// <summary>
        /// All thirteen arguments go to the native factory unchanged. The native object keeps them,
        /// and the getters below read them back from it.
        /// </summary>
        public VideoStreamInfo(string name, string language, string codecName, global::FFmpegInteropX.StreamDisposition disposition, long bitrate, bool isDefault, int pixelWidth, int pixelHeight, double displayAspectRatio, int bitsPerSample, double framesPerSecond, global::FFmpegInteropX.HardwareDecoderStatus hwAccel, global::FFmpegInteropX.DecoderEngine decoderEngine)
        {
            // Every construction shares the single factory held in Instance, so the activation
            // factory is looked up once per type.
            var ____composableInstance = _IVideoStreamInfoFactory.Instance.CreateInstance(name, language, codecName, disposition, bitrate, isDefault, pixelWidth, pixelHeight, displayAspectRatio, bitsPerSample, framesPerSecond, hwAccel, decoderEngine);
            try
            {
                // This wraps the raw pointer returned by the factory in an object reference.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____composableInstance);
            }
            finally
            {
                // Runs in finally, so the raw pointer from the factory is released whether or not
                // wrapping succeeded.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(____composableInstance);
            }
            // Links this managed instance to its native pointer. It must follow the assignment of
            // _inner, because ThisPtr reads _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Completes the wrapper setup for _inner as the constructor's last step, after
            // registration.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Wraps an existing reference instead of creating a native object. It only queries the
        /// reference for IVideoStreamInfo, with no factory call and no registration.
        /// </summary>
        internal VideoStreamInfo(global::WinRT.IObjectReference objRef) { _inner = objRef.As(global::ABI.FFmpegInteropX.IVideoStreamInfo.IID); }
        /// <summary>Tests equality between two instances</summary>
        /// <param name='x'>The first instance.</param>
        /// <param name='y'>The second instance.</param>
        /// <returns>True if the instances are equal; otherwise, false.</returns>
        public static bool operator ==(global::FFmpegInteropX.VideoStreamInfo x, global::FFmpegInteropX.VideoStreamInfo y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        /// <summary>Tests inequality between two instances</summary>
        /// <param name='x'>The first instance.</param>
        /// <param name='y'>The second instance.</param>
        /// <returns>True if the instances are unequal; otherwise, false.</returns>
        public static bool operator !=(global::FFmpegInteropX.VideoStreamInfo x, global::FFmpegInteropX.VideoStreamInfo y) => !(x == y);
        /// <summary>Tests equality with another instance.</summary>
        /// <param name='other'>The other instance to test.</param>
        /// <returns>True if the instances are equal; otherwise, false.</returns>
        public bool Equals(global::FFmpegInteropX.VideoStreamInfo other) => this == other;
        /// <summary>Tests equality with another object.</summary>
        /// <param name='obj'>The other object to test.</param>
        /// <returns>True if the instances are equal; otherwise, false.</returns>
        public override bool Equals(object? obj) => obj is VideoStreamInfo that && this == that;
        /// <summary>Returns a hash code for this instance.</summary>
        /// <returns>The computed hash code.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// True means this wrapper lets its native object be unwrapped when it is handed back to
        /// native code.
        /// </summary>
        global::System.Boolean global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// ThisPtr and GetInterface both read this same _inner reference.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Concurrent first callers all end up with one dictionary; a losing thread's new
            // dictionary is discarded.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache!;
        }
        /// <summary>
        /// This cache maps a type handle to the interface reference already queried for it. It is
        /// created on first read.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Uses the same compare-exchange pattern as the query cache, so only one dictionary is
            // ever stored.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData!;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// These explicit IStreamInfo members serve callers that hold the object as IStreamInfo.
        /// Each one calls the same native getter as the public property of the same name, so both
        /// paths return the same value.
        /// </summary>
        global::System.Int64 global::FFmpegInteropX.IStreamInfo.Bitrate
        {
            get => ABI.FFmpegInteropX.IStreamInfoMethods.get_Bitrate(_objRef_global__FFmpegInteropX_IStreamInfo);
        }
        global::System.String global::FFmpegInteropX.IStreamInfo.CodecName
        {
            get => ABI.FFmpegInteropX.IStreamInfoMethods.get_CodecName(_objRef_global__FFmpegInteropX_IStreamInfo);
        }
        global::FFmpegInteropX.StreamDisposition global::FFmpegInteropX.IStreamInfo.Disposition
        {
            get => ABI.FFmpegInteropX.IStreamInfoMethods.get_Disposition(_objRef_global__FFmpegInteropX_IStreamInfo);
        }
        global::System.Boolean global::FFmpegInteropX.IStreamInfo.IsDefault
        {
            get => ABI.FFmpegInteropX.IStreamInfoMethods.get_IsDefault(_objRef_global__FFmpegInteropX_IStreamInfo);
        }
        global::System.String global::FFmpegInteropX.IStreamInfo.Language
        {
            get => ABI.FFmpegInteropX.IStreamInfoMethods.get_Language(_objRef_global__FFmpegInteropX_IStreamInfo);
        }
        global::System.String global::FFmpegInteropX.IStreamInfo.Name
        {
            get => ABI.FFmpegInteropX.IStreamInfoMethods.get_Name(_objRef_global__FFmpegInteropX_IStreamInfo);
        }
        /// <summary>
        /// The total bitrate of the stream, if known
        /// </summary>
        public global::System.Int64 Bitrate
        {
            // Goes through the IStreamInfo reference, so the first read of any common property
            // triggers the lazy query.
            get => ABI.FFmpegInteropX.IStreamInfoMethods.get_Bitrate(_objRef_global__FFmpegInteropX_IStreamInfo);
        }
        /// <summary>
        /// The bits per sample, if known.
        /// </summary>
        public global::System.Int32 BitsPerSample
        {
            // Goes through _inner, so no extra interface query is needed.
            get => ABI.FFmpegInteropX.IVideoStreamInfoMethods.get_BitsPerSample(_objRef_global__FFmpegInteropX_IVideoStreamInfo);
        }
        /// <summary>
        /// A string from the codec, exactly as it appears in the stream.
        /// </summary>
        public global::System.String CodecName
        {
            get => ABI.FFmpegInteropX.IStreamInfoMethods.get_CodecName(_objRef_global__FFmpegInteropX_IStreamInfo);
        }
        /// <summary>
        /// The decoder engine that is used by this stream.
        /// </summary>
        public global::FFmpegInteropX.DecoderEngine DecoderEngine
        {
            get => ABI.FFmpegInteropX.IVideoStreamInfoMethods.get_DecoderEngine(_objRef_global__FFmpegInteropX_IVideoStreamInfo);
        }
        /// <summary>
        /// Reads the aspect ratio stored natively; the constructor's displayAspectRatio argument is
        /// what the factory received.
        /// </summary>
        public global::System.Double DisplayAspectRatio
        {
            get => ABI.FFmpegInteropX.IVideoStreamInfoMethods.get_DisplayAspectRatio(_objRef_global__FFmpegInteropX_IVideoStreamInfo);
        }
        public global::FFmpegInteropX.StreamDisposition Disposition
        {
            get => ABI.FFmpegInteropX.IStreamInfoMethods.get_Disposition(_objRef_global__FFmpegInteropX_IStreamInfo);
        }
        /// <summary>
        /// Gets the frame rate (per second).
        /// </summary>
        public global::System.Double FramesPerSecond
        {
            get => ABI.FFmpegInteropX.IVideoStreamInfoMethods.get_FramesPerSecond(_objRef_global__FFmpegInteropX_IVideoStreamInfo);
        }
        /// <summary>
        /// Read from its own native getter, separate from FramesPerSecond; this class offers no way
        /// to set it.
        /// </summary>
        public global::System.Double FramesPerSecondOverride
        {
            get => ABI.FFmpegInteropX.IVideoStreamInfoMethods.get_FramesPerSecondOverride(_objRef_global__FFmpegInteropX_IVideoStreamInfo);
        }
        /// <summary>
        /// A value that indicates if the video decoder is using Hardware
        /// </summary>
        public global::FFmpegInteropX.HardwareDecoderStatus HardwareDecoderStatus
        {
            // Returns the status passed as hwAccel when the object was created through the public
            // constructor.
            get => ABI.FFmpegInteropX.IVideoStreamInfoMethods.get_HardwareDecoderStatus(_objRef_global__FFmpegInteropX_IVideoStreamInfo);
        }
        /// <summary>
        /// Whether the track is marked as "Default".
        /// </summary>
        public global::System.Boolean IsDefault
        {
            get => ABI.FFmpegInteropX.IStreamInfoMethods.get_IsDefault(_objRef_global__FFmpegInteropX_IStreamInfo);
        }
        /// <summary>
        /// The language code of the stream
        /// </summary>
        public global::System.String Language
        {
            get => ABI.FFmpegInteropX.IStreamInfoMethods.get_Language(_objRef_global__FFmpegInteropX_IStreamInfo);
        }
        /// <summary>
        /// Name of the stream, if given
        /// </summary>
        public global::System.String Name
        {
            get => ABI.FFmpegInteropX.IStreamInfoMethods.get_Name(_objRef_global__FFmpegInteropX_IStreamInfo);
        }
        /// <summary>
        /// The pixel height of the video.
        /// </summary>
        public global::System.Int32 PixelHeight
        {
            get => ABI.FFmpegInteropX.IVideoStreamInfoMethods.get_PixelHeight(_objRef_global__FFmpegInteropX_IVideoStreamInfo);
        }
        /// <summary>
        /// The pixel width of the video.
        /// </summary>
        public global::System.Int32 PixelWidth
        {
            get => ABI.FFmpegInteropX.IVideoStreamInfoMethods.get_PixelWidth(_objRef_global__FFmpegInteropX_IVideoStreamInfo);
        }
        /// <summary>
        /// Always false, so the only IID that GetInterface holds back from the native lookup is
        /// IInspectable.
        /// </summary>
        private global::System.Boolean IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// Answers COM interface queries made against this managed object by forwarding them to the
        /// wrapped native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // ppv starts at zero so it is defined on the early NotHandled return.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                // NotHandled lets the runtime's own handling supply IInspectable rather than the
                // native object.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID goes to the native object. A non-negative HRESULT means the query
            // succeeded and ppv holds the interface pointer.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // When the native object refuses the IID, the runtime's default handling decides the
            // result.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class _IVideoStreamInfoFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The factory's identity is the pointer of its activation-factory reference.
            /// </summary>
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;
            public _IVideoStreamInfoFactory()
            {
                // Gets the activation factory for VideoStreamInfo, typed as
                // IVideoStreamInfoFactory. The IID comes from the helper type registered for that
                // interface.
                _obj = global::WinRT.ActivationFactory<VideoStreamInfo>.As<global::ABI.FFmpegInteropX.IVideoStreamInfoFactory.Vftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::FFmpegInteropX.IVideoStreamInfoFactory))));
            }
            /// <summary>
            /// The static initializer creates this one instance, which every VideoStreamInfo
            /// constructor call reuses.
            /// </summary>
            internal static _IVideoStreamInfoFactory Instance { get; } = new();
            /// <summary>
            /// The factory's native object is the activation-factory reference obtained in its
            /// constructor.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike VideoStreamInfo, the factory does not expose its native object for
            /// unwrapping.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Only the first stored dictionary survives a race, so all callers share it.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache!;
            }
            /// <summary>
            /// Created on first read, like the outer class's cache.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Uses the same compare-exchange rule as the query cache above.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData!;
            }
            /// <summary>
            /// Returns the stored dictionary, building it only when the field is still null.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
