namespace FFmpegInteropX
{
    #nullable enable

    /// <summary>A class containing information about an audio stream, derived from <see cref="T:FFmpegInteropX.StreamInfo" />, exposing additional information about audio streams.</summary>
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.FFmpegInteropX.AudioStreamInfo))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IAudioStreamInfo))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class AudioStreamInfo : IStreamInfo, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Reads through NativeObject, which is _inner, so this is only valid once _inner has been
        /// assigned.
        /// </summary>
        private global::System.IntPtr ThisPtr => ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// The default interface needs no separate query because _inner already holds it.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_IAudioStreamInfo => _inner;

        private global::WinRT.IObjectReference Make___objRef_global__FFmpegInteropX_IStreamInfo()
        {
            // Several threads may race to build this reference. CompareExchange stores only the
            // first non-null result, and the field is re-read on return, so every caller gets the
            // same stored reference rather than the one it built itself.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__FFmpegInteropX_IStreamInfo, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.FFmpegInteropX.IStreamInfo.IID), null);
            return ___objRef_global__FFmpegInteropX_IStreamInfo;
        }

        /// <summary>
        /// A null field means the interface has not been queried yet. The first read queries the
        /// native object and caches the result for later reads.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_IStreamInfo => ___objRef_global__FFmpegInteropX_IStreamInfo ?? Make___objRef_global__FFmpegInteropX_IStreamInfo();

        private unsafe IAudioStreamInfo _default => default;

        /// <summary>Initializes a new instance of the <see cref="T:FFmpegInteropX.AudioStreamInfo" /> class.</summary>
        /// <param name="name">The name of the stream.</param>
        /// <param name="language">The language of the stream.</param>
        /// <param name="codecName">The codec the stream is encoded with.</param>
        /// <param name="disposition">What the stream is intended to be used for.</param>
        /// <param name="bitrate">The bitrate of the stream.</param>
        /// <param name="isDefault">Whether the stream is enabled by default.</param>
        /// <param name="channels">The number of channels in an audio stream.</param>
        /// <param name="channelLayout">The channel layout for an audio stream.</param>
        /// <param name="sampleRate">The audio sample rate as samples per second.</param>
        /// <param name="bitsPerSample">The number of bits per sample.</param>
        /// <param name="decoderEngine">The preferred decoder engine to use.</param>
        public AudioStreamInfo(string name, string language, string codecName, FFmpegInteropX.StreamDisposition disposition, long bitrate, bool isDefault, int channels, string channelLayout, int sampleRate, int bitsPerSample, FFmpegInteropX.DecoderEngine decoderEngine)
        {
            // The factory returns a raw ABI pointer that holds its own reference. It is wrapped
            // into an object reference first, and then released in the finally block, so the raw
            // reference is dropped even if wrapping throws.
            var __retval = _IAudioStreamInfoFactory.Instance.CreateInstance(name, language, codecName, disposition, bitrate, isDefault, channels, channelLayout, sampleRate, bitsPerSample, decoderEngine);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
            // Registration must come after _inner is assigned, because ThisPtr reads the native
            // pointer through NativeObject, which returns _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs last, once _inner holds the wrapped native object and the wrapper is registered
            // for it.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer maps to null instead of creating a wrapper around nothing.
        /// </summary>
        public static global::FFmpegInteropX.AudioStreamInfo FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::FFmpegInteropX.AudioStreamInfo>.FromAbi(thisPtr);

        /// <summary>
        /// Queries the given reference for this class's default interface. The result is the only
        /// native reference the instance keeps directly.
        /// </summary>
        internal AudioStreamInfo(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new System.Guid("9a646606-4a7a-5a38-8d32-6aef1b1855f2"));

        /// <summary>
        /// Identity is the native pointer, not field values. Two null wrappers compare equal, and a
        /// null wrapper never equals a live one unless its pointer is zero.
        /// </summary>
        public static bool operator ==(AudioStreamInfo x, AudioStreamInfo y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);

        public static bool operator !=(AudioStreamInfo x, AudioStreamInfo y) => !(x == y);

        public bool Equals(AudioStreamInfo other) => this == other;

        public override bool Equals(object obj) => obj is AudioStreamInfo that && this == that;

        /// <summary>
        /// Hashes the same native pointer that == compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Same first-writer-wins pattern as the interface references: a dictionary created by
            // a losing thread is dropped, and all callers share the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Created on first use, so instances that are never cast to other interfaces carry no
        /// cache.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Built lazily and shared the same way as the query-interface cache.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// The explicit interface members and the matching public properties call the same native
        /// getter through the same cached reference, so both always return the same values.
        /// </summary>
        long global::FFmpegInteropX.IStreamInfo.Bitrate => ABI.FFmpegInteropX.IStreamInfoMethods.get_Bitrate(_objRef_global__FFmpegInteropX_IStreamInfo);

        string global::FFmpegInteropX.IStreamInfo.CodecName => ABI.FFmpegInteropX.IStreamInfoMethods.get_CodecName(_objRef_global__FFmpegInteropX_IStreamInfo);

        global::FFmpegInteropX.StreamDisposition global::FFmpegInteropX.IStreamInfo.Disposition => ABI.FFmpegInteropX.IStreamInfoMethods.get_Disposition(_objRef_global__FFmpegInteropX_IStreamInfo);

        bool global::FFmpegInteropX.IStreamInfo.IsDefault => ABI.FFmpegInteropX.IStreamInfoMethods.get_IsDefault(_objRef_global__FFmpegInteropX_IStreamInfo);

        string global::FFmpegInteropX.IStreamInfo.Language => ABI.FFmpegInteropX.IStreamInfoMethods.get_Language(_objRef_global__FFmpegInteropX_IStreamInfo);

        string global::FFmpegInteropX.IStreamInfo.Name => ABI.FFmpegInteropX.IStreamInfoMethods.get_Name(_objRef_global__FFmpegInteropX_IStreamInfo);

        /// <summary>Gets the bitrate of the audio stream.</summary>
        public long Bitrate => ABI.FFmpegInteropX.IStreamInfoMethods.get_Bitrate(_objRef_global__FFmpegInteropX_IStreamInfo);

        /// <summary>Gets the bits per sample of the audio stream.</summary>
        public int BitsPerSample => ABI.FFmpegInteropX.IAudioStreamInfoMethods.get_BitsPerSample(_objRef_global__FFmpegInteropX_IAudioStreamInfo);

        /// <summary>Gets the channel layout of the audio stream.</summary>
        public string ChannelLayout => ABI.FFmpegInteropX.IAudioStreamInfoMethods.get_ChannelLayout(_objRef_global__FFmpegInteropX_IAudioStreamInfo);

        /// <summary>Gets the number of channels in the audio stream.</summary>
        public int Channels => ABI.FFmpegInteropX.IAudioStreamInfoMethods.get_Channels(_objRef_global__FFmpegInteropX_IAudioStreamInfo);

        /// <summary>Gets the codec name the audio stream is encoded with.</summary>
        public string CodecName => ABI.FFmpegInteropX.IStreamInfoMethods.get_CodecName(_objRef_global__FFmpegInteropX_IStreamInfo);

        public FFmpegInteropX.DecoderEngine DecoderEngine => ABI.FFmpegInteropX.IAudioStreamInfoMethods.get_DecoderEngine(_objRef_global__FFmpegInteropX_IAudioStreamInfo);

        /// <summary>Gets a value describing what the audio stream is intended to be used for.</summary>
        public FFmpegInteropX.StreamDisposition Disposition => ABI.FFmpegInteropX.IStreamInfoMethods.get_Disposition(_objRef_global__FFmpegInteropX_IStreamInfo);

        /// <summary>Gets a value indicating whether the audio stream is enabled by default.</summary>
        public bool IsDefault => ABI.FFmpegInteropX.IStreamInfoMethods.get_IsDefault(_objRef_global__FFmpegInteropX_IStreamInfo);

        /// <summary>Gets the language of the audio stream.</summary>
        public string Language => ABI.FFmpegInteropX.IStreamInfoMethods.get_Language(_objRef_global__FFmpegInteropX_IStreamInfo);

        /// <summary>Gets the name of the audio stream.</summary>
        public string Name => ABI.FFmpegInteropX.IStreamInfoMethods.get_Name(_objRef_global__FFmpegInteropX_IStreamInfo);

        /// <summary>Gets the sample rate of the audio stream.</summary>
        public int SampleRate => ABI.FFmpegInteropX.IAudioStreamInfoMethods.get_SampleRate(_objRef_global__FFmpegInteropX_IAudioStreamInfo);

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Returning false means no interface is answered by managed code. Every query other
            // than IInspectable falls through to the native object.
            return false;
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // ppv must be assigned on every path. It stays zero whenever the result is NotHandled.
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // IInspectable is left to the default runtime handling instead of being forwarded to
            // the native object.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, so any non-negative value counts as success, and ppv then
            // holds the interface pointer handed back to the caller.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class _IAudioStreamInfoFactory : global::WinRT.IWinRTObject
        {
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;

            public _IAudioStreamInfoFactory()
            {
                // The factory interface IID is computed from the helper type, not written as a
                // literal. It must match the native factory interface for activation to succeed.
                _obj = global::WinRT.ActivationFactory<AudioStreamInfo>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IAudioStreamInfoFactory))));
            }

            /// <summary>
            /// One factory is shared by all constructions. It activates once, when the property is
            /// first initialized for this nested type.
            /// </summary>
            internal static _IAudioStreamInfoFactory Instance { get; } = new();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike the instances it creates, the factory is never unwrapped to its native
            /// object.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Lazy and first-writer-wins, same as in the outer class.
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
    }
}
namespace FFmpegInteropX
{
    #nullable enable

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.FFmpegInteropX.BasicVideoEffect))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IBasicVideoEffect))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class BasicVideoEffect : global::Windows.Media.Effects.IBasicVideoEffect, global::Windows.Media.IMediaExtension, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Valid only after _inner is set, which happens in the chained internal constructor.
        /// </summary>
        private global::System.IntPtr ThisPtr => ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_IBasicVideoEffect => _inner;

        private global::WinRT.IObjectReference Make___objRef_global__Windows_Media_Effects_IBasicVideoEffect()
        {
            // Same first-writer-wins caching as the stream-info reference. The effect interface is
            // queried only on the first call that needs it.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Media_Effects_IBasicVideoEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Windows.Media.Effects.IBasicVideoEffectMethods.IID), null);
            return ___objRef_global__Windows_Media_Effects_IBasicVideoEffect;
        }

        private global::WinRT.IObjectReference _objRef_global__Windows_Media_Effects_IBasicVideoEffect => ___objRef_global__Windows_Media_Effects_IBasicVideoEffect ?? Make___objRef_global__Windows_Media_Effects_IBasicVideoEffect();

        private global::WinRT.IObjectReference Make___objRef_global__Windows_Media_IMediaExtension()
        {
            // The media-extension interface is cached separately from the effect interface, so
            // SetProperties does not repeat the query on each call.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Media_IMediaExtension, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Windows.Media.IMediaExtensionMethods.IID), null);
            return ___objRef_global__Windows_Media_IMediaExtension;
        }

        private global::WinRT.IObjectReference _objRef_global__Windows_Media_IMediaExtension => ___objRef_global__Windows_Media_IMediaExtension ?? Make___objRef_global__Windows_Media_IMediaExtension();

        private unsafe IBasicVideoEffect _default => default;


        /// <summary>Initializes a new instance of the <see cref="BasicVideoEffect"/> class.</summary>
        public BasicVideoEffect() : this(global::WinRT.ActivationFactory<BasicVideoEffect>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // By the time this body runs, the chained constructor has already assigned _inner, so
            // ThisPtr can be read safely here.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static global::FFmpegInteropX.BasicVideoEffect FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::FFmpegInteropX.BasicVideoEffect>.FromAbi(thisPtr);

        /// <summary>
        /// Both the public constructor and wrapping from the ABI come through here. The activated
        /// object is narrowed to this class's default interface.
        /// </summary>
        internal BasicVideoEffect(WinRT.IObjectReference objRef) => _inner = objRef.As(new System.Guid("cf9789d9-3cb7-5d9d-84a3-cc4d95049e0e"));

        /// <summary>
        /// Same pointer-identity equality as AudioStreamInfo. Two nulls are equal.
        /// </summary>
        public static bool operator ==(BasicVideoEffect x, BasicVideoEffect y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);

        public static bool operator !=(BasicVideoEffect x, BasicVideoEffect y) => !(x == y);

        public bool Equals(BasicVideoEffect other) => this == other;

        public override bool Equals(object obj) => obj is BasicVideoEffect that && this == that;

        /// <summary>
        /// Kept consistent with == by hashing the native pointer.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Lazy cache shared by concurrent callers. Only the first stored dictionary is used.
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

        /// <summary>Initializes the video effect. This function is called before any frames are processed.</summary>
        /// <param name="encodingProperties">Configuration properties for the video stream.</param>
        /// <param name="device">The Direct3D device the effect is to use.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        public unsafe void SetEncodingProperties(global::Windows.Media.MediaProperties.VideoEncodingProperties encodingProperties, global::Windows.Graphics.DirectX.Direct3D11.IDirect3DDevice device)
        {
            // Goes through the effect interface reference, not _inner. The first call triggers the
            // interface query.
            ABI.Windows.Media.Effects.IBasicVideoEffectMethods.SetEncodingProperties(_objRef_global__Windows_Media_Effects_IBasicVideoEffect, encodingProperties, device);
        }
        /// <summary>
        /// The explicit interface version forwards to the public method, so both paths reach the
        /// same native call.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        /// <summary>Initializes the video effect. This function is called before any frames are processed.</summary>
        /// <param name="encodingProperties">Configuration properties for the video stream.</param>
        /// <param name="device">The Direct3D device the effect is to use.</param>
        unsafe void global::Windows.Media.Effects.IBasicVideoEffect.SetEncodingProperties(global::Windows.Media.MediaProperties.VideoEncodingProperties encodingProperties, global::Windows.Graphics.DirectX.Direct3D11.IDirect3DDevice device) => SetEncodingProperties(encodingProperties, device);

        /// <summary>Performs pixel-by-pixel video processing.</summary>
        /// <param name="context">Contains the input and output frames for each processing pass.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        public unsafe void ProcessFrame(global::Windows.Media.Effects.ProcessVideoFrameContext context)
        {
            // Every frame goes through the cached effect reference. Only the first frame pays for
            // the interface query, unless an earlier call already made it.
            ABI.Windows.Media.Effects.IBasicVideoEffectMethods.ProcessFrame(_objRef_global__Windows_Media_Effects_IBasicVideoEffect, context);
        }
        /// <summary>
        /// Forwards to the public method, so calls through the interface and through the class
        /// behave alike.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        /// <summary>Performs pixel-by-pixel video processing.</summary>
        /// <param name="context">Contains the input and output frames for each processing pass.</param>
        unsafe void global::Windows.Media.Effects.IBasicVideoEffect.ProcessFrame(global::Windows.Media.Effects.ProcessVideoFrameContext context) => ProcessFrame(context);

        /// <summary>Closes the video effect.</summary>
        /// <param name="reason">A value describing the reason the media processor closed.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        public unsafe void Close(global::Windows.Media.Effects.MediaEffectClosedReason reason)
        {
            // Close goes through the same native effect object as ProcessFrame.
            ABI.Windows.Media.Effects.IBasicVideoEffectMethods.Close(_objRef_global__Windows_Media_Effects_IBasicVideoEffect, reason);
        }
        /// <summary>
        /// Forwards to the public Close.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        /// <summary>Closes the video effect.</summary>
        /// <param name="reason">A value describing the reason the media processor closed.</param>
        unsafe void global::Windows.Media.Effects.IBasicVideoEffect.Close(global::Windows.Media.Effects.MediaEffectClosedReason reason) => Close(reason);

        /// <summary>Stops queueing frames for processing and releases any frames currently in the queue.</summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        public unsafe void DiscardQueuedFrames()
        {
            // Acts on the same native queue that ProcessFrame feeds.
            ABI.Windows.Media.Effects.IBasicVideoEffectMethods.DiscardQueuedFrames(_objRef_global__Windows_Media_Effects_IBasicVideoEffect);
        }
        /// <summary>
        /// Forwards to the public method.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        /// <summary>Stops queueing frames for processing and releases any frames currently in the queue.</summary>
        unsafe void global::Windows.Media.Effects.IBasicVideoEffect.DiscardQueuedFrames() => DiscardQueuedFrames();

        /// <summary>Indicates whether the effect is read-only.</summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        bool global::Windows.Media.Effects.IBasicVideoEffect.IsReadOnly => ABI.Windows.Media.Effects.IBasicVideoEffectMethods.get_IsReadOnly(_objRef_global__Windows_Media_Effects_IBasicVideoEffect);

        /// <summary>Specifies encoding profiles that the media processor supports.</summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        global::System.Collections.Generic.IReadOnlyList<global::Windows.Media.MediaProperties.VideoEncodingProperties> global::Windows.Media.Effects.IBasicVideoEffect.SupportedEncodingProperties => ABI.Windows.Media.Effects.IBasicVideoEffectMethods.get_SupportedEncodingProperties(_objRef_global__Windows_Media_Effects_IBasicVideoEffect);

        /// <summary>Indicates the memory type that the <see cref="M:Windows.Media.Effects.IBasicVideoEffect.ProcessFrame(Windows.Media.Effects.ProcessVideoFrameContext)" /> method is to use to store video frames.</summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        global::Windows.Media.Effects.MediaMemoryTypes global::Windows.Media.Effects.IBasicVideoEffect.SupportedMemoryTypes => ABI.Windows.Media.Effects.IBasicVideoEffectMethods.get_SupportedMemoryTypes(_objRef_global__Windows_Media_Effects_IBasicVideoEffect);

        /// <summary>Indicates whether the <see cref="M:Windows.Media.Effects.IBasicVideoEffect.ProcessFrame(Windows.Media.Effects.ProcessVideoFrameContext)" /> method uses time stamps of the frames.</summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        bool global::Windows.Media.Effects.IBasicVideoEffect.TimeIndependent => ABI.Windows.Media.Effects.IBasicVideoEffectMethods.get_TimeIndependent(_objRef_global__Windows_Media_Effects_IBasicVideoEffect);

        /// <summary>Specifies a collection of named properties to be passed to the extension through the constructor.</summary>
        /// <param name="configuration">The collection of named properties to be passed to the extension.</param>
        public unsafe void SetProperties(global::Windows.Foundation.Collections.IPropertySet configuration)
        {
            // Uses the media-extension reference instead of the effect reference, because
            // SetProperties belongs to IMediaExtension.
            ABI.Windows.Media.IMediaExtensionMethods.SetProperties(_objRef_global__Windows_Media_IMediaExtension, configuration);
        }
        /// <summary>Specifies a collection of named properties to be passed to the extension through the constructor.</summary>
        /// <param name="configuration">The collection of named properties to be passed to the extension.</param>
        unsafe void global::Windows.Media.IMediaExtension.SetProperties(global::Windows.Foundation.Collections.IPropertySet configuration) => SetProperties(configuration);

        /// <summary>Indicates whether the effect is read-only.</summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        public bool IsReadOnly => ABI.Windows.Media.Effects.IBasicVideoEffectMethods.get_IsReadOnly(_objRef_global__Windows_Media_Effects_IBasicVideoEffect);

        /// <summary>Specifies encoding profiles that the media processor supports.</summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        public System.Collections.Generic.IReadOnlyList<global::Windows.Media.MediaProperties.VideoEncodingProperties> SupportedEncodingProperties => ABI.Windows.Media.Effects.IBasicVideoEffectMethods.get_SupportedEncodingProperties(_objRef_global__Windows_Media_Effects_IBasicVideoEffect);

        /// <summary>Indicates the memory type that the <see cref="Windows.Media.Effects.IBasicVideoEffect.ProcessFrame(Windows.Media.Effects.ProcessVideoFrameContext)" /> method is to use to store video frames.</summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        public global::Windows.Media.Effects.MediaMemoryTypes SupportedMemoryTypes => ABI.Windows.Media.Effects.IBasicVideoEffectMethods.get_SupportedMemoryTypes(_objRef_global__Windows_Media_Effects_IBasicVideoEffect);

        /// <summary>Indicates whether the <see cref="Windows.Media.Effects.IBasicVideoEffect.ProcessFrame(Windows.Media.Effects.ProcessVideoFrameContext)" /> method uses time stamps of the frames.</summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        public bool TimeIndependent => ABI.Windows.Media.Effects.IBasicVideoEffectMethods.get_TimeIndependent(_objRef_global__Windows_Media_Effects_IBasicVideoEffect);

        /// <summary>
        /// No interface is handled in managed code. Every query except IInspectable goes to the
        /// native object.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Stays zero on every NotHandled path.
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // IInspectable is left to the runtime rather than forwarded to the native object.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT is success, and ppv then carries the native interface
            // pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
