#pragma warning disable 0108
#nullable enable

namespace FFmpegInteropX
{
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.VideoFrame))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::FFmpegInteropX.IVideoFrame))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class VideoFrame : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Falls back to the native object behind IWinRTObject when _inner is null; equality,
        /// hashing and COM registration all key on this pointer.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // CompareExchange lets racing threads each build a wrapper, but only the first one
            // stored wins; the others are dropped, so every caller sees the same IDisposable.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable!;
        }
        private global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_IVideoFrame => _inner;
        private global::FFmpegInteropX.IVideoFrame? _default => default;
        /// <summary>
        /// Creates a <see cref="VideoFrame"/> instance wrapping a native object pointer.
        /// </summary>
        /// <remarks>
        /// This method takes ownership over the native object and it will be disposed and released when the managed object is disposed.
        /// </remarks>
        /// <param name="thisPtr">The native object to create an instance around.</param>
        /// <returns>A <see cref="VideoFrame"/> instance wrapping the object behind <paramref name="thisPtr"/>.</returns>
        public static global::FFmpegInteropX.VideoFrame? FromAbi(global::System.IntPtr thisPtr) => thisPtr != default ? global::WinRT.MarshalInspectable<global::FFmpegInteropX.VideoFrame>.FromAbi(thisPtr) : default;
        /// <summary>
        /// Activates a new native frame through the factory; the arguments cross to native code
        /// unchanged, so any range checks on width, height or timestamp happen there.
        /// </summary>
        public VideoFrame(global::Windows.Storage.Streams.IBuffer pixelData, uint width, uint height, global::Windows.Media.MediaProperties.MediaRatio pixelAspectRatio, global::System.TimeSpan timestamp)
        {
            // The factory hands back a raw ABI pointer that this constructor owns until it is
            // released in the finally block below.
            var ____composableInstance = _IVideoFrameFactory.Instance.CreateInstance(pixelData, width, height, pixelAspectRatio, timestamp);
            try
            {
                // Takes its own reference on the native object, so releasing the raw pointer
                // afterwards leaves _inner valid.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____composableInstance);
            }
            finally
            {
                // Runs even when wrapping throws, so the raw pointer from the factory is released
                // exactly once.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(____composableInstance);
            }
            // Registers only after _inner is set, because ThisPtr reads _inner; registering
            // earlier would go through NativeObject, which is still null.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs last so the helper sees the finished object reference.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Used when an existing native object is wrapped; As(...) queries for IVideoFrame and
        /// throws if the object does not provide it.
        /// </summary>
        internal VideoFrame(global::WinRT.IObjectReference objRef) { _inner = objRef.As(global::ABI.FFmpegInteropX.IVideoFrame.IID); }
        /// <summary>Tests equality between two instances</summary>
        /// <param name='x'>The first instance.</param>
        /// <param name='y'>The second instance.</param>
        /// <returns>True if the instances are equal; otherwise, false.</returns>
        public static bool operator ==(global::FFmpegInteropX.VideoFrame x, global::FFmpegInteropX.VideoFrame y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        /// <summary>Tests inequality between two instances</summary>
        /// <param name='x'>The first instance.</param>
        /// <param name='y'>The second instance.</param>
        /// <returns>True if the instances are unequal; otherwise, false.</returns>
        public static bool operator !=(global::FFmpegInteropX.VideoFrame x, global::FFmpegInteropX.VideoFrame y) => !(x == y);
        /// <summary>Tests equality with another instance.</summary>
        /// <param name='other'>The other instance to test.</param>
        /// <returns>True if the instances are equal; otherwise, false.</returns>
        public bool Equals(global::FFmpegInteropX.VideoFrame other) => this == other;
        /// <summary>Tests equality with another object.</summary>
        /// <param name='obj'>The other object to test.</param>
        /// <returns>True if the instances are equal; otherwise, false.</returns>
        public override bool Equals(object? obj) => obj is VideoFrame that && this == that;
        /// <summary>Returns a hash code for this instance.</summary>
        /// <returns>The computed hash code.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// True lets the interop layer unwrap this instance to its native pointer instead of
        /// building another COM wrapper around it.
        /// </summary>
        global::System.Boolean global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Created lazily with CompareExchange, so concurrent first calls all end up sharing a
        /// single cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache!;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Built the same way as the query-interface cache: first writer wins and later callers
        /// reuse its dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData!;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Encodes as bmp asynchronous.
        /// </summary>
        /// <param name="stream">The out stream.</param>
        public global::Windows.Foundation.IAsyncAction EncodeAsBmpAsync(global::Windows.Storage.Streams.IRandomAccessStream stream)
        {
            // The returned action completes asynchronously; the caller keeps the stream open until
            // it finishes.
            return ABI.FFmpegInteropX.IVideoFrameMethods.EncodeAsBmpAsync(_objRef_global__FFmpegInteropX_IVideoFrame, stream);
        }
        /// <summary>
        /// Encodes as jpeg asynchronous.
        /// </summary>
        /// <param name="stream">The out stream.</param>
        public global::Windows.Foundation.IAsyncAction EncodeAsJpegAsync(global::Windows.Storage.Streams.IRandomAccessStream stream)
        {
            return ABI.FFmpegInteropX.IVideoFrameMethods.EncodeAsJpegAsync(_objRef_global__FFmpegInteropX_IVideoFrame, stream);
        }
        /// <summary>
        /// Encodes as png asynchronous.
        /// </summary>
        /// <param name="stream">The out stream.</param>
        public global::Windows.Foundation.IAsyncAction EncodeAsPngAsync(global::Windows.Storage.Streams.IRandomAccessStream stream)
        {
            return ABI.FFmpegInteropX.IVideoFrameMethods.EncodeAsPngAsync(_objRef_global__FFmpegInteropX_IVideoFrame, stream);
        }
        /// <summary>
        /// The tag parameter only selects this overload, so its value is never read.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>Disposes the instance</summary>
        public void Dispose()
        {
            // Disposes through the IDisposable view of the native object, which releases the
            // native frame.
            AsInternal(default).Dispose();
        }
        public global::System.Double DisplayAspectRatio
        {
            get => ABI.FFmpegInteropX.IVideoFrameMethods.get_DisplayAspectRatio(_objRef_global__FFmpegInteropX_IVideoFrame);
        }
        /// <summary>
        /// The display height of the frame (by applying the aspect ratio).
        /// </summary>
        public global::System.UInt32 DisplayHeight
        {
            get => ABI.FFmpegInteropX.IVideoFrameMethods.get_DisplayHeight(_objRef_global__FFmpegInteropX_IVideoFrame);
        }
        /// <summary>
        /// The display width of the frame (by applying the aspect ratio).
        /// </summary>
        public global::System.UInt32 DisplayWidth
        {
            get => ABI.FFmpegInteropX.IVideoFrameMethods.get_DisplayWidth(_objRef_global__FFmpegInteropX_IVideoFrame);
        }
        /// <summary>
        /// The pixel aspect ratio of the frame.
        /// </summary>
        public global::Windows.Media.MediaProperties.MediaRatio PixelAspectRatio
        {
            get => ABI.FFmpegInteropX.IVideoFrameMethods.get_PixelAspectRatio(_objRef_global__FFmpegInteropX_IVideoFrame);
        }
        /// <summary>
        /// The raw pixel data of the frame.
        /// </summary>
        public global::Windows.Storage.Streams.IBuffer PixelData
        {
            get => ABI.FFmpegInteropX.IVideoFrameMethods.get_PixelData(_objRef_global__FFmpegInteropX_IVideoFrame);
        }
        /// <summary>
        /// The pixel height of the frame.
        /// </summary>
        public global::System.UInt32 PixelHeight
        {
            get => ABI.FFmpegInteropX.IVideoFrameMethods.get_PixelHeight(_objRef_global__FFmpegInteropX_IVideoFrame);
        }
        /// <summary>
        /// The pixel width of the frame.
        /// </summary>
        public global::System.UInt32 PixelWidth
        {
            get => ABI.FFmpegInteropX.IVideoFrameMethods.get_PixelWidth(_objRef_global__FFmpegInteropX_IVideoFrame);
        }
        /// <summary>
        /// The timestamp of the frame
        /// </summary>
        public global::System.TimeSpan Timestamp
        {
            get => ABI.FFmpegInteropX.IVideoFrameMethods.get_Timestamp(_objRef_global__FFmpegInteropX_IVideoFrame);
        }
        /// <summary>
        /// Always false, so no requested IID is held back for a managed override.
        /// </summary>
        private global::System.Boolean IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// COM callers asking this managed wrapper for an interface are forwarded to the native
        /// object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left to the runtime's default handling and is never forwarded.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs counts as success and ppv holds the native
            // interface.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // On failure ppv stays zero, as set at the start of the method.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class _IVideoFrameFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;
            public _IVideoFrameFactory()
            {
                // Fetches the activation factory once and narrows it to IVideoFrameFactory; this
                // throws if the native component does not implement that interface.
                _obj = global::WinRT.ActivationFactory<VideoFrame>.As<global::ABI.FFmpegInteropX.IVideoFrameFactory.Vftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::FFmpegInteropX.IVideoFrameFactory))));
            }
            /// <summary>
            /// One factory per process, created on first use and shared by every constructor call.
            /// </summary>
            internal static _IVideoFrameFactory Instance { get; } = new();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False keeps the interop layer from unwrapping this internal factory to its native
            /// pointer.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache!;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData!;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
