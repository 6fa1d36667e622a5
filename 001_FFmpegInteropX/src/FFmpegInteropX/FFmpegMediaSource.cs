/*
 * Wraps a native Windows Runtime media source object so managed code can open media, pick streams,
 * set filters and delays, and get playback items. The static CreateFromStreamAsync and
 * CreateFromUriAsync overloads go through a statics interface that is fetched once from the
 * class's activation factory. Every instance method and property then forwards to the ABI helper
 * methods, passing the object reference held in _inner. Two wrappers count as equal when they
 * point at the same native object. Interface queries and the lazily built caches use
 * Interlocked.CompareExchange, so concurrent first access still publishes exactly one instance.
 */
using WinRT;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null
#pragma warning disable 8305 // Type is for evaluation purposes only and is subject to change or removal in future updates.

namespace FFmpegInteropX
{
    [global::WinRT.WindowsRuntimeTypeAttribute("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.FFmpegInteropX.FFmpegMediaSource))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::FFmpegInteropX.IFFmpegMediaSource))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class FFmpegMediaSource : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native interface pointer used for identity and hashing; it reads _inner first and falls
        /// back to the NativeObject reference exposed through IWinRTObject.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Builds the IDisposable view over the native object only when Dispose is first called.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Only the first thread to get here stores its wrapper; a wrapper built by a racing
            // thread is discarded. The method then reads the field back, so every caller gets the
            // stored instance.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        /// <summary>
        /// Every instance method and property below passes this reference, which is the same object
        /// as _inner, to the ABI helpers.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_IFFmpegMediaSource => _inner;
        private global::FFmpegInteropX.IFFmpegMediaSource _default => default;

        /// <summary>
        /// Queries the class's activation factory, not any instance, for the requested interface.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<FFmpegMediaSource>.AsInterface<I>();

        /// <summary>
        /// Asks the activation factory for the statics interface by its IID and caches the result
        /// in a static field, so the lookup runs at most once per process apart from a startup
        /// race.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__FFmpegInteropX_IFFmpegMediaSourceStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__FFmpegInteropX_IFFmpegMediaSourceStatics, global::WinRT.ActivationFactory<FFmpegMediaSource>.As(new global::System.Guid("64df637e-15f9-5761-9cc9-15c5b49dded2")), null);
            return ___objRef_global__FFmpegInteropX_IFFmpegMediaSourceStatics;
        }
        /// <summary>
        /// Reads the cached reference directly and calls the builder only while the field is still
        /// null.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_IFFmpegMediaSourceStatics => ___objRef_global__FFmpegInteropX_IFFmpegMediaSourceStatics ?? Make___objRef_global__FFmpegInteropX_IFFmpegMediaSourceStatics();
        /// <summary>
        /// Nothing is opened on the calling thread; the caller awaits the returned operation to get
        /// the new FFmpegMediaSource or the failure. This overload also passes a MediaSourceConfig
        /// through.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource> CreateFromStreamAsync(global::Windows.Storage.Streams.IRandomAccessStream stream,
            global::FFmpegInteropX.MediaSourceConfig config) => global::ABI.FFmpegInteropX.IFFmpegMediaSourceStaticsMethods.CreateFromStreamAsync(_objRef_global__FFmpegInteropX_IFFmpegMediaSourceStatics, stream, config);
        public static global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource> CreateFromStreamAsync(global::Windows.Storage.Streams.IRandomAccessStream stream) => global::ABI.FFmpegInteropX.IFFmpegMediaSourceStaticsMethods.CreateFromStreamAsync(_objRef_global__FFmpegInteropX_IFFmpegMediaSourceStatics, stream);
        /// <summary>
        /// Takes the source as a URI string rather than a stream; opening is again deferred to the
        /// returned async operation.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource> CreateFromUriAsync(string uri,
            global::FFmpegInteropX.MediaSourceConfig config) => global::ABI.FFmpegInteropX.IFFmpegMediaSourceStaticsMethods.CreateFromUriAsync(_objRef_global__FFmpegInteropX_IFFmpegMediaSourceStatics, uri, config);
        public static global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource> CreateFromUriAsync(string uri) => global::ABI.FFmpegInteropX.IFFmpegMediaSourceStaticsMethods.CreateFromUriAsync(_objRef_global__FFmpegInteropX_IFFmpegMediaSourceStatics, uri);
        /// <summary>
        /// A zero pointer maps to null instead of a wrapper around nothing; any other pointer is
        /// handed to the runtime marshaler.
        /// </summary>
        public static global::FFmpegInteropX.FFmpegMediaSource FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::FFmpegInteropX.FFmpegMediaSource>.FromAbi(thisPtr);
        /// <summary>
        /// Narrows the given reference to this class's default interface before storing it, so
        /// _inner always refers to that interface.
        /// </summary>
        internal FFmpegMediaSource(global::WinRT.IObjectReference objRef) => _inner = objRef.As(IID);
        /// <summary>
        /// Compares native pointers, not managed references. Two null wrappers both yield zero and
        /// compare equal, while null compared with a live wrapper compares unequal.
        /// </summary>
        public static bool operator ==(FFmpegMediaSource x, FFmpegMediaSource y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(FFmpegMediaSource x, FFmpegMediaSource y) => !(x == y);
        public bool Equals(FFmpegMediaSource other) => this == other;
        public override bool Equals(object obj) => obj is FFmpegMediaSource that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers always produce equal
        /// hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the runtime that this wrapper's native object may be unwrapped and passed back to
        /// native code directly.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazily creates the per-object cache of interface references found by query, using the
        /// same publish-once pattern as the IDisposable view.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Lazily creates a per-object dictionary that the runtime uses for extra data about each
        /// interface type.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each of these instance methods forwards its arguments as they are and does no checks of
        /// its own, so argument and state errors come from the native side.
        /// </summary>
        public void SetSubtitleDelay(global::System.TimeSpan delay) => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.SetSubtitleDelay(_objRef_global__FFmpegInteropX_IFFmpegMediaSource, delay);
        public void SetFFmpegAudioFilters(string audioFilters) => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.SetFFmpegAudioFilters(_objRef_global__FFmpegInteropX_IFFmpegMediaSource, audioFilters);
        public void SetFFmpegVideoFilters(string videoEffects) => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.SetFFmpegVideoFilters(_objRef_global__FFmpegInteropX_IFFmpegMediaSource, videoEffects);
        public void DisableAudioEffects() => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.DisableAudioEffects(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
        public void DisableVideoEffects() => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.DisableVideoEffects(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
        public global::FFmpegInteropX.MediaThumbnailData ExtractThumbnail() => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.ExtractThumbnail(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
        public global::Windows.Media.Core.MediaStreamSource GetMediaStreamSource() => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.GetMediaStreamSource(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
        public global::Windows.Media.Playback.MediaPlaybackItem CreateMediaPlaybackItem() => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.CreateMediaPlaybackItem(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
        /// <summary>
        /// Overloads that take a start time and an optional duration limit also forward directly;
        /// the plain overload passes neither value.
        /// </summary>
        public global::Windows.Media.Playback.MediaPlaybackItem CreateMediaPlaybackItem(global::System.TimeSpan startTime) => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.CreateMediaPlaybackItem(_objRef_global__FFmpegInteropX_IFFmpegMediaSource, startTime);
        public global::Windows.Media.Playback.MediaPlaybackItem CreateMediaPlaybackItem(global::System.TimeSpan startTime,
            global::System.TimeSpan durationLimit) => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.CreateMediaPlaybackItem(_objRef_global__FFmpegInteropX_IFFmpegMediaSource, startTime, durationLimit);
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.SubtitleStreamInfo>> AddExternalSubtitleAsync(global::Windows.Storage.Streams.IRandomAccessStream stream,
            string streamName) => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.AddExternalSubtitleAsync(_objRef_global__FFmpegInteropX_IFFmpegMediaSource, stream, streamName);
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.SubtitleStreamInfo>> AddExternalSubtitleAsync(global::Windows.Storage.Streams.IRandomAccessStream stream) => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.AddExternalSubtitleAsync(_objRef_global__FFmpegInteropX_IFFmpegMediaSource, stream);
        public void StartBuffering() => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.StartBuffering(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
        /// <summary>
        /// The InterfaceTag parameter only selects this overload and is never read. The returned
        /// view is created on first use.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Disposal is forwarded to the native object through the IDisposable view, not handled in
        /// managed code.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();

        /// <summary>
        /// Each property getter calls across to the native object on every access; nothing is
        /// cached here, so repeated reads can return fresh collections.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.AudioStreamInfo> AudioStreams => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.get_AudioStreams(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
        /// <summary>
        /// Both get and set go to the native object, so a value set here is read back from there.
        /// </summary>
        public global::System.TimeSpan BufferTime { get => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.get_BufferTime(_objRef_global__FFmpegInteropX_IFFmpegMediaSource); set => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.set_BufferTime(_objRef_global__FFmpegInteropX_IFFmpegMediaSource, value); }
        public global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.ChapterInfo> ChapterInfos => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.get_ChapterInfos(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
        public global::FFmpegInteropX.MediaSourceConfig Configuration => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.get_Configuration(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
        public global::FFmpegInteropX.AudioStreamInfo CurrentAudioStream => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.get_CurrentAudioStream(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
        public global::FFmpegInteropX.VideoStreamInfo CurrentVideoStream => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.get_CurrentVideoStream(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
        public global::System.TimeSpan Duration => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.get_Duration(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
        public global::FFmpegInteropX.FormatInfo FormatInfo => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.get_FormatInfo(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
        public bool HasThumbnail => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.get_HasThumbnail(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
        public global::System.Collections.Generic.IReadOnlyDictionary<string, global::System.Collections.Generic.IReadOnlyList<string>> MetadataTags => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.get_MetadataTags(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
        public global::Windows.Media.Playback.MediaPlaybackItem PlaybackItem => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.get_PlaybackItem(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
        /// <summary>
        /// PlaybackSession can be replaced through the setter, which forwards the new session to
        /// the native object.
        /// </summary>
        public global::Windows.Media.Playback.MediaPlaybackSession PlaybackSession { get => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.get_PlaybackSession(_objRef_global__FFmpegInteropX_IFFmpegMediaSource); set => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.set_PlaybackSession(_objRef_global__FFmpegInteropX_IFFmpegMediaSource, value); }
        public global::System.TimeSpan SubtitleDelay => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.get_SubtitleDelay(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
        public global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.SubtitleStreamInfo> SubtitleStreams => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.get_SubtitleStreams(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
        public global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.VideoStreamInfo> VideoStreams => global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.get_VideoStreams(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);

        /// <summary>
        /// Always false, so the check in GetInterface only ever excludes IInspectable.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Handles the runtime's interface queries on this wrapper by forwarding them to the native
        /// object.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Clears the out pointer first, so every NotHandled path returns zero.
            ppv = default;

            // IInspectable is left to the runtime's default handling and is not answered from the
            // native object.
            if (IsOverridableInterface(in iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }


            // TryAs returns an HRESULT; any non-negative value means success, and ppv then holds
            // the native interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // The native object does not support the interface, so the runtime applies its own
            // handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
