/*
 * Wraps each native interface of the component in a static class whose methods take an instance's
 * object reference and forward a single call to a fixed vtable position through VtableCall. The
 * helper is chosen by the shape of the call: Get and Set for values, GetRef and SetRef for strings
 * and objects, GetBool and SetBool for booleans, Call and CallWithValues for methods with
 * arguments, and Invoke for the rest. The numbers passed are the only link to the native layout,
 * so each must match the native interface exactly. The only state held here is the CodecRequired
 * event table.
 */
using WinRT;

namespace ABI.FFmpegInteropX
{
    // The calls of the projected classes into the native component. A method's position in its
    // interface's vtable follows the _N suffix of its Do_Abi_ entry where a file gives one. Where the
    // class has a factory constructor, the properties of its own interface come first, in the order
    // of that constructor's parameters, then the members that the constructor doesn't name. Elsewhere
    // it is the order in which the projected class lists the members (a property's getter, then its
    // setter).
    internal static class IStreamInfoMethods
    {
        /// <summary>
        /// The six IStreamInfo getters take positions 0 to 5 in the order listed. Strings come back
        /// through GetRef, Disposition as an enum value and Bitrate as a 64-bit long.
        /// </summary>
        public static string get_Name(IObjectReference _obj) => VtableCall.GetRef<string>(_obj, 0);
        public static string get_Language(IObjectReference _obj) => VtableCall.GetRef<string>(_obj, 1);
        public static string get_CodecName(IObjectReference _obj) => VtableCall.GetRef<string>(_obj, 2);
        public static global::FFmpegInteropX.StreamDisposition get_Disposition(IObjectReference _obj) => VtableCall.Get<global::FFmpegInteropX.StreamDisposition>(_obj, 3);
        public static long get_Bitrate(IObjectReference _obj) => VtableCall.Get<long>(_obj, 4);
        /// <summary>
        /// Booleans have their own helper here and throughout, because WinRT passes a boolean as a
        /// single byte.
        /// </summary>
        public static bool get_IsDefault(IObjectReference _obj) => VtableCall.GetBool(_obj, 5);
    }

    internal static class ILogProviderMethods
    {
        /// <summary>
        /// The using declaration keeps the marshaled message alive through the Invoke call and
        /// releases it when the method leaves, whether Invoke returns or throws.
        /// </summary>
        public static void Log(IObjectReference _obj, global::FFmpegInteropX.LogLevel level, string message)
        {
            using VtableCall.Arg<string> __message = new VtableCall.Arg<string>(message);
            // The level goes as its enum value and the message as its ABI pointer, in parameter
            // order, at position 0.
            VtableCall.Invoke(_obj, 0, level, __message.Abi);
        }
    }

    internal static class IChapterInfoMethods
    {
        /// <summary>
        /// Title is read at 0, then StartTime and Duration at 1 and 2 as TimeSpan values through
        /// Get.
        /// </summary>
        public static string get_Title(IObjectReference _obj) => VtableCall.GetRef<string>(_obj, 0);
        public static global::System.TimeSpan get_StartTime(IObjectReference _obj) => VtableCall.Get<global::System.TimeSpan>(_obj, 1);
        public static global::System.TimeSpan get_Duration(IObjectReference _obj) => VtableCall.Get<global::System.TimeSpan>(_obj, 2);
    }

    internal static class ICharacterEncodingStaticsMethods
    {
        /// <summary>
        /// The list of encodings is at 0 and the system default at 1. Both are object results read
        /// with GetRef.
        /// </summary>
        public static global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.CharacterEncoding> GetCharacterEncodings(IObjectReference _obj) => VtableCall.GetRef<global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.CharacterEncoding>>(_obj, 0);
        public static global::FFmpegInteropX.CharacterEncoding GetSystemDefault(IObjectReference _obj) => VtableCall.GetRef<global::FFmpegInteropX.CharacterEncoding>(_obj, 1);
    }

    internal static class ICharacterEncodingMethods
    {
        /// <summary>
        /// The code page is a plain int at 0. The Name and Description strings follow at 1 and 2.
        /// </summary>
        public static int get_WindowsCodePage(IObjectReference _obj) => VtableCall.Get<int>(_obj, 0);
        public static string get_Name(IObjectReference _obj) => VtableCall.GetRef<string>(_obj, 1);
        public static string get_Description(IObjectReference _obj) => VtableCall.GetRef<string>(_obj, 2);
    }

    internal static class ICodecRequiredEventArgsMethods
    {
        public static global::FFmpegInteropX.CodecRequiredReason get_Reason(IObjectReference _obj) => VtableCall.Get<global::FFmpegInteropX.CodecRequiredReason>(_obj, 0);
        public static string get_FormatName(IObjectReference _obj) => VtableCall.GetRef<string>(_obj, 1);
        public static string get_StoreExtensionName(IObjectReference _obj) => VtableCall.GetRef<string>(_obj, 2);
        public static string get_ProductId(IObjectReference _obj) => VtableCall.GetRef<string>(_obj, 3);
        /// <summary>
        /// A method with no arguments that returns an object has the same ABI shape as a getter:
        /// the this pointer plus an out result. That is why GetRef serves OpenStorePageAsync at 4,
        /// after the four properties.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<bool> OpenStorePageAsync(IObjectReference _obj) => VtableCall.GetRef<global::Windows.Foundation.IAsyncOperation<bool>>(_obj, 4);
    }

    internal static class IAudioStreamInfoMethods
    {
        /// <summary>
        /// Channels, SampleRate and BitsPerSample are 32-bit ints. ChannelLayout at 1 is the only
        /// string.
        /// </summary>
        public static int get_Channels(IObjectReference _obj) => VtableCall.Get<int>(_obj, 0);
        public static string get_ChannelLayout(IObjectReference _obj) => VtableCall.GetRef<string>(_obj, 1);
        public static int get_SampleRate(IObjectReference _obj) => VtableCall.Get<int>(_obj, 2);
        public static int get_BitsPerSample(IObjectReference _obj) => VtableCall.Get<int>(_obj, 3);
        /// <summary>
        /// DecoderEngine is read as an enum value at 4. IVideoStreamInfoMethods reads the same enum
        /// at its own position 6.
        /// </summary>
        public static global::FFmpegInteropX.DecoderEngine get_DecoderEngine(IObjectReference _obj) => VtableCall.Get<global::FFmpegInteropX.DecoderEngine>(_obj, 4);
    }

    internal static class IFFmpegMediaSourceStaticsMethods
    {
        /// <summary>
        /// Of the four factory methods, the overloads with a config take positions 0 and 2 and
        /// those without take 1 and 3, so each source kind has its config form first. Call's type
        /// arguments name the result first, then each argument in parameter order.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource> CreateFromStreamAsync(IObjectReference _obj, global::Windows.Storage.Streams.IRandomAccessStream stream, global::FFmpegInteropX.MediaSourceConfig config) => VtableCall.Call<global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource>, global::Windows.Storage.Streams.IRandomAccessStream, global::FFmpegInteropX.MediaSourceConfig>(_obj, 0, stream, config);
        public static global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource> CreateFromStreamAsync(IObjectReference _obj, global::Windows.Storage.Streams.IRandomAccessStream stream) => VtableCall.Call<global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource>, global::Windows.Storage.Streams.IRandomAccessStream>(_obj, 1, stream);
        public static global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource> CreateFromUriAsync(IObjectReference _obj, string uri, global::FFmpegInteropX.MediaSourceConfig config) => VtableCall.Call<global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource>, string, global::FFmpegInteropX.MediaSourceConfig>(_obj, 2, uri, config);
        public static global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource> CreateFromUriAsync(IObjectReference _obj, string uri) => VtableCall.Call<global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource>, string>(_obj, 3, uri);
    }

    internal static class IFFmpegMediaSourceMethods
    {
        /// <summary>
        /// A method with one value argument and no result has a setter's shape. So Set carries
        /// SetSubtitleDelay at 0, and SetRef carries the two filter-string methods at 1 and 2.
        /// </summary>
        public static void SetSubtitleDelay(IObjectReference _obj, global::System.TimeSpan delay) => VtableCall.Set(_obj, 0, delay);
        public static void SetFFmpegAudioFilters(IObjectReference _obj, string audioFilters) => VtableCall.SetRef(_obj, 1, audioFilters);
        public static void SetFFmpegVideoFilters(IObjectReference _obj, string videoEffects) => VtableCall.SetRef(_obj, 2, videoEffects);
        /// <summary>
        /// Methods with neither arguments nor a result go through Invoke with only the position,
        /// here 3, 4 and later 12.
        /// </summary>
        public static void DisableAudioEffects(IObjectReference _obj) => VtableCall.Invoke(_obj, 3);
        public static void DisableVideoEffects(IObjectReference _obj) => VtableCall.Invoke(_obj, 4);
        /// <summary>
        /// ExtractThumbnail at 5 and the two methods after it take no arguments, so GetRef reads
        /// their object results the way it reads a getter.
        /// </summary>
        public static global::FFmpegInteropX.MediaThumbnailData ExtractThumbnail(IObjectReference _obj) => VtableCall.GetRef<global::FFmpegInteropX.MediaThumbnailData>(_obj, 5);
        public static global::Windows.Media.Core.MediaStreamSource GetMediaStreamSource(IObjectReference _obj) => VtableCall.GetRef<global::Windows.Media.Core.MediaStreamSource>(_obj, 6);
        /// <summary>
        /// The three CreateMediaPlaybackItem overloads take positions 7, 8 and 9 in order of
        /// argument count. The TimeSpan arguments go through CallWithValues, the form of Call used
        /// for value arguments.
        /// </summary>
        public static global::Windows.Media.Playback.MediaPlaybackItem CreateMediaPlaybackItem(IObjectReference _obj) => VtableCall.GetRef<global::Windows.Media.Playback.MediaPlaybackItem>(_obj, 7);
        public static global::Windows.Media.Playback.MediaPlaybackItem CreateMediaPlaybackItem(IObjectReference _obj, global::System.TimeSpan startTime) => VtableCall.CallWithValues<global::Windows.Media.Playback.MediaPlaybackItem, global::System.TimeSpan>(_obj, 8, startTime);
        public static global::Windows.Media.Playback.MediaPlaybackItem CreateMediaPlaybackItem(IObjectReference _obj, global::System.TimeSpan startTime, global::System.TimeSpan durationLimit) => VtableCall.CallWithValues<global::Windows.Media.Playback.MediaPlaybackItem, global::System.TimeSpan, global::System.TimeSpan>(_obj, 9, startTime, durationLimit);
        /// <summary>
        /// The overload with a stream name is at 10 and the one without is at 11. The stream and
        /// the string both travel as Call arguments.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.SubtitleStreamInfo>> AddExternalSubtitleAsync(IObjectReference _obj, global::Windows.Storage.Streams.IRandomAccessStream stream, string streamName) => VtableCall.Call<global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.SubtitleStreamInfo>>, global::Windows.Storage.Streams.IRandomAccessStream, string>(_obj, 10, stream, streamName);
        public static global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.SubtitleStreamInfo>> AddExternalSubtitleAsync(IObjectReference _obj, global::Windows.Storage.Streams.IRandomAccessStream stream) => VtableCall.Call<global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.SubtitleStreamInfo>>, global::Windows.Storage.Streams.IRandomAccessStream>(_obj, 11, stream);
        public static void StartBuffering(IObjectReference _obj) => VtableCall.Invoke(_obj, 12);
        /// <summary>
        /// From 13 on come the properties in listing order. A setter directly follows its getter:
        /// BufferTime takes 14 and 15, PlaybackSession takes 25 and 26, and each read-only property
        /// takes one slot, ending with VideoStreams at 29.
        /// </summary>
        public static global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.AudioStreamInfo> get_AudioStreams(IObjectReference _obj) => VtableCall.GetRef<global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.AudioStreamInfo>>(_obj, 13);
        public static global::System.TimeSpan get_BufferTime(IObjectReference _obj) => VtableCall.Get<global::System.TimeSpan>(_obj, 14);
        public static void set_BufferTime(IObjectReference _obj, global::System.TimeSpan value) => VtableCall.Set(_obj, 15, value);
        public static global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.ChapterInfo> get_ChapterInfos(IObjectReference _obj) => VtableCall.GetRef<global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.ChapterInfo>>(_obj, 16);
        public static global::FFmpegInteropX.MediaSourceConfig get_Configuration(IObjectReference _obj) => VtableCall.GetRef<global::FFmpegInteropX.MediaSourceConfig>(_obj, 17);
        public static global::FFmpegInteropX.AudioStreamInfo get_CurrentAudioStream(IObjectReference _obj) => VtableCall.GetRef<global::FFmpegInteropX.AudioStreamInfo>(_obj, 18);
        public static global::FFmpegInteropX.VideoStreamInfo get_CurrentVideoStream(IObjectReference _obj) => VtableCall.GetRef<global::FFmpegInteropX.VideoStreamInfo>(_obj, 19);
        public static global::System.TimeSpan get_Duration(IObjectReference _obj) => VtableCall.Get<global::System.TimeSpan>(_obj, 20);
        public static global::FFmpegInteropX.FormatInfo get_FormatInfo(IObjectReference _obj) => VtableCall.GetRef<global::FFmpegInteropX.FormatInfo>(_obj, 21);
        public static bool get_HasThumbnail(IObjectReference _obj) => VtableCall.GetBool(_obj, 22);
        /// <summary>
        /// The metadata map of string keys to string lists comes back as one projected object
        /// through GetRef.
        /// </summary>
        public static global::System.Collections.Generic.IReadOnlyDictionary<string, global::System.Collections.Generic.IReadOnlyList<string>> get_MetadataTags(IObjectReference _obj) => VtableCall.GetRef<global::System.Collections.Generic.IReadOnlyDictionary<string, global::System.Collections.Generic.IReadOnlyList<string>>>(_obj, 23);
        public static global::Windows.Media.Playback.MediaPlaybackItem get_PlaybackItem(IObjectReference _obj) => VtableCall.GetRef<global::Windows.Media.Playback.MediaPlaybackItem>(_obj, 24);
        public static global::Windows.Media.Playback.MediaPlaybackSession get_PlaybackSession(IObjectReference _obj) => VtableCall.GetRef<global::Windows.Media.Playback.MediaPlaybackSession>(_obj, 25);
        /// <summary>
        /// A setter for an object property uses SetRef, the reference counterpart of Set.
        /// </summary>
        public static void set_PlaybackSession(IObjectReference _obj, global::Windows.Media.Playback.MediaPlaybackSession value) => VtableCall.SetRef(_obj, 26, value);
        public static global::System.TimeSpan get_SubtitleDelay(IObjectReference _obj) => VtableCall.Get<global::System.TimeSpan>(_obj, 27);
        public static global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.SubtitleStreamInfo> get_SubtitleStreams(IObjectReference _obj) => VtableCall.GetRef<global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.SubtitleStreamInfo>>(_obj, 28);
        public static global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.VideoStreamInfo> get_VideoStreams(IObjectReference _obj) => VtableCall.GetRef<global::System.Collections.Generic.IReadOnlyList<global::FFmpegInteropX.VideoStreamInfo>>(_obj, 29);
    }

    internal static class IFormatInfoMethods
    {
        /// <summary>
        /// Title and FormatName are strings at 0 and 1. Duration follows as a TimeSpan and Bitrate
        /// as a long.
        /// </summary>
        public static string get_Title(IObjectReference _obj) => VtableCall.GetRef<string>(_obj, 0);
        public static string get_FormatName(IObjectReference _obj) => VtableCall.GetRef<string>(_obj, 1);
        public static global::System.TimeSpan get_Duration(IObjectReference _obj) => VtableCall.Get<global::System.TimeSpan>(_obj, 2);
        public static long get_Bitrate(IObjectReference _obj) => VtableCall.Get<long>(_obj, 3);
    }

    internal static class IMediaSourceConfigMethods
    {
        /// <summary>The id that the MediaSourceConfig marshaler uses for its default interface.</summary>
        internal static global::System.Guid IID => new global::System.Guid(s.dz());

        /// <summary>
        /// All 45 properties are read-write, so each takes two consecutive positions: the getter at
        /// 2k and the setter at 2k+1 for the property at index k in the order listed. For example,
        /// FastSeek has k = 15 and takes 30 and 31, and VideoOutputAllowNv12, the last, takes 88
        /// and 89.
        /// </summary>
        public static global::System.TimeSpan get_AdditionalSubtitleDuration(IObjectReference _obj) => VtableCall.Get<global::System.TimeSpan>(_obj, 0);
        public static void set_AdditionalSubtitleDuration(IObjectReference _obj, global::System.TimeSpan value) => VtableCall.Set(_obj, 1, value);
        /// <summary>
        /// AnsiSubtitleEncoding is a CharacterEncoding object, so it is read with GetRef and
        /// written with SetRef.
        /// </summary>
        public static global::FFmpegInteropX.CharacterEncoding get_AnsiSubtitleEncoding(IObjectReference _obj) => VtableCall.GetRef<global::FFmpegInteropX.CharacterEncoding>(_obj, 2);
        public static void set_AnsiSubtitleEncoding(IObjectReference _obj, global::FFmpegInteropX.CharacterEncoding value) => VtableCall.SetRef(_obj, 3, value);
        public static string get_AttachmentCacheFolderName(IObjectReference _obj) => VtableCall.GetRef<string>(_obj, 4);
        public static void set_AttachmentCacheFolderName(IObjectReference _obj, string value) => VtableCall.SetRef(_obj, 5, value);
        public static bool get_AutoCorrectAnsiSubtitles(IObjectReference _obj) => VtableCall.GetBool(_obj, 6);
        public static void set_AutoCorrectAnsiSubtitles(IObjectReference _obj, bool value) => VtableCall.SetBool(_obj, 7, value);
        public static bool get_AutoSelectForcedSubtitles(IObjectReference _obj) => VtableCall.GetBool(_obj, 8);
        public static void set_AutoSelectForcedSubtitles(IObjectReference _obj, bool value) => VtableCall.SetBool(_obj, 9, value);
        public static string get_DefaultAudioStreamName(IObjectReference _obj) => VtableCall.GetRef<string>(_obj, 10);
        public static void set_DefaultAudioStreamName(IObjectReference _obj, string value) => VtableCall.SetRef(_obj, 11, value);
        public static global::System.TimeSpan get_DefaultBufferTime(IObjectReference _obj) => VtableCall.Get<global::System.TimeSpan>(_obj, 12);
        public static void set_DefaultBufferTime(IObjectReference _obj, global::System.TimeSpan value) => VtableCall.Set(_obj, 13, value);
        public static global::System.TimeSpan get_DefaultBufferTimeUri(IObjectReference _obj) => VtableCall.Get<global::System.TimeSpan>(_obj, 14);
        public static void set_DefaultBufferTimeUri(IObjectReference _obj, global::System.TimeSpan value) => VtableCall.Set(_obj, 15, value);
        public static string get_DefaultExternalSubtitleStreamName(IObjectReference _obj) => VtableCall.GetRef<string>(_obj, 16);
        public static void set_DefaultExternalSubtitleStreamName(IObjectReference _obj, string value) => VtableCall.SetRef(_obj, 17, value);
        public static global::System.TimeSpan get_DefaultSubtitleDelay(IObjectReference _obj) => VtableCall.Get<global::System.TimeSpan>(_obj, 18);
        public static void set_DefaultSubtitleDelay(IObjectReference _obj, global::System.TimeSpan value) => VtableCall.Set(_obj, 19, value);
        public static string get_DefaultSubtitleStreamName(IObjectReference _obj) => VtableCall.GetRef<string>(_obj, 20);
        public static void set_DefaultSubtitleStreamName(IObjectReference _obj, string value) => VtableCall.SetRef(_obj, 21, value);
        public static bool get_DownmixAudioStreamsToStereo(IObjectReference _obj) => VtableCall.GetBool(_obj, 22);
        public static void set_DownmixAudioStreamsToStereo(IObjectReference _obj, bool value) => VtableCall.SetBool(_obj, 23, value);
        public static string get_FFmpegAudioFilters(IObjectReference _obj) => VtableCall.GetRef<string>(_obj, 24);
        public static void set_FFmpegAudioFilters(IObjectReference _obj, string value) => VtableCall.SetRef(_obj, 25, value);
        /// <summary>
        /// FFmpegOptions is a PropertySet object and crosses by reference in both directions, like
        /// the other object properties.
        /// </summary>
        public static global::Windows.Foundation.Collections.PropertySet get_FFmpegOptions(IObjectReference _obj) => VtableCall.GetRef<global::Windows.Foundation.Collections.PropertySet>(_obj, 26);
        public static void set_FFmpegOptions(IObjectReference _obj, global::Windows.Foundation.Collections.PropertySet value) => VtableCall.SetRef(_obj, 27, value);
        public static string get_FFmpegVideoFilters(IObjectReference _obj) => VtableCall.GetRef<string>(_obj, 28);
        public static void set_FFmpegVideoFilters(IObjectReference _obj, string value) => VtableCall.SetRef(_obj, 29, value);
        public static bool get_FastSeek(IObjectReference _obj) => VtableCall.GetBool(_obj, 30);
        public static void set_FastSeek(IObjectReference _obj, bool value) => VtableCall.SetBool(_obj, 31, value);
        public static bool get_FastSeekCleanAudio(IObjectReference _obj) => VtableCall.GetBool(_obj, 32);
        public static void set_FastSeekCleanAudio(IObjectReference _obj, bool value) => VtableCall.SetBool(_obj, 33, value);
        public static bool get_FastSeekSmartStreamSwitching(IObjectReference _obj) => VtableCall.GetBool(_obj, 34);
        public static void set_FastSeekSmartStreamSwitching(IObjectReference _obj, bool value) => VtableCall.SetBool(_obj, 35, value);
        /// <summary>
        /// Sizes, thread counts and SkipErrors are unsigned ints passed through Get&lt;uint&gt; and
        /// Set. MaxSupportedPlaybackRate at 42 and 43 is a double.
        /// </summary>
        public static uint get_FileStreamReadSize(IObjectReference _obj) => VtableCall.Get<uint>(_obj, 36);
        public static void set_FileStreamReadSize(IObjectReference _obj, uint value) => VtableCall.Set(_obj, 37, value);
        public static global::FFmpegInteropX.HdrSupport get_HdrSupport(IObjectReference _obj) => VtableCall.Get<global::FFmpegInteropX.HdrSupport>(_obj, 38);
        public static void set_HdrSupport(IObjectReference _obj, global::FFmpegInteropX.HdrSupport value) => VtableCall.Set(_obj, 39, value);
        public static uint get_MaxAudioThreads(IObjectReference _obj) => VtableCall.Get<uint>(_obj, 40);
        public static void set_MaxAudioThreads(IObjectReference _obj, uint value) => VtableCall.Set(_obj, 41, value);
        public static double get_MaxSupportedPlaybackRate(IObjectReference _obj) => VtableCall.Get<double>(_obj, 42);
        public static void set_MaxSupportedPlaybackRate(IObjectReference _obj, double value) => VtableCall.Set(_obj, 43, value);
        public static uint get_MaxVideoThreads(IObjectReference _obj) => VtableCall.Get<uint>(_obj, 44);
        public static void set_MaxVideoThreads(IObjectReference _obj, uint value) => VtableCall.Set(_obj, 45, value);
        public static global::System.TimeSpan get_MinimumSubtitleDuration(IObjectReference _obj) => VtableCall.Get<global::System.TimeSpan>(_obj, 46);
        public static void set_MinimumSubtitleDuration(IObjectReference _obj, global::System.TimeSpan value) => VtableCall.Set(_obj, 47, value);
        public static bool get_OverrideSubtitleStyles(IObjectReference _obj) => VtableCall.GetBool(_obj, 48);
        public static void set_OverrideSubtitleStyles(IObjectReference _obj, bool value) => VtableCall.SetBool(_obj, 49, value);
        public static bool get_PassthroughAudioAAC(IObjectReference _obj) => VtableCall.GetBool(_obj, 50);
        public static void set_PassthroughAudioAAC(IObjectReference _obj, bool value) => VtableCall.SetBool(_obj, 51, value);
        public static bool get_PassthroughAudioMP3(IObjectReference _obj) => VtableCall.GetBool(_obj, 52);
        public static void set_PassthroughAudioMP3(IObjectReference _obj, bool value) => VtableCall.SetBool(_obj, 53, value);
        public static bool get_PreventModifiedSubtitleDurationOverlap(IObjectReference _obj) => VtableCall.GetBool(_obj, 54);
        public static void set_PreventModifiedSubtitleDurationOverlap(IObjectReference _obj, bool value) => VtableCall.SetBool(_obj, 55, value);
        public static global::System.TimeSpan get_ReadAheadBufferDuration(IObjectReference _obj) => VtableCall.Get<global::System.TimeSpan>(_obj, 56);
        public static void set_ReadAheadBufferDuration(IObjectReference _obj, global::System.TimeSpan value) => VtableCall.Set(_obj, 57, value);
        public static bool get_ReadAheadBufferEnabled(IObjectReference _obj) => VtableCall.GetBool(_obj, 58);
        public static void set_ReadAheadBufferEnabled(IObjectReference _obj, bool value) => VtableCall.SetBool(_obj, 59, value);
        /// <summary>
        /// ReadAheadBufferSize is a 64-bit long, unlike the uint StreamBufferSize at 64 and 65.
        /// </summary>
        public static long get_ReadAheadBufferSize(IObjectReference _obj) => VtableCall.Get<long>(_obj, 60);
        public static void set_ReadAheadBufferSize(IObjectReference _obj, long value) => VtableCall.Set(_obj, 61, value);
        public static uint get_SkipErrors(IObjectReference _obj) => VtableCall.Get<uint>(_obj, 62);
        public static void set_SkipErrors(IObjectReference _obj, uint value) => VtableCall.Set(_obj, 63, value);
        public static uint get_StreamBufferSize(IObjectReference _obj) => VtableCall.Get<uint>(_obj, 64);
        public static void set_StreamBufferSize(IObjectReference _obj, uint value) => VtableCall.Set(_obj, 65, value);
        /// <summary>
        /// SubtitleRegion and SubtitleStyle are runtime-class objects, so their getters and setters
        /// use the reference helpers.
        /// </summary>
        public static global::Windows.Media.Core.TimedTextRegion get_SubtitleRegion(IObjectReference _obj) => VtableCall.GetRef<global::Windows.Media.Core.TimedTextRegion>(_obj, 66);
        public static void set_SubtitleRegion(IObjectReference _obj, global::Windows.Media.Core.TimedTextRegion value) => VtableCall.SetRef(_obj, 67, value);
        public static global::Windows.Media.Core.TimedTextStyle get_SubtitleStyle(IObjectReference _obj) => VtableCall.GetRef<global::Windows.Media.Core.TimedTextStyle>(_obj, 68);
        public static void set_SubtitleStyle(IObjectReference _obj, global::Windows.Media.Core.TimedTextStyle value) => VtableCall.SetRef(_obj, 69, value);
        /// <summary>
        /// The four SystemDecoder limits are signed ints, in getter-setter pairs from 70 through
        /// 77.
        /// </summary>
        public static int get_SystemDecoderH264MaxLevel(IObjectReference _obj) => VtableCall.Get<int>(_obj, 70);
        public static void set_SystemDecoderH264MaxLevel(IObjectReference _obj, int value) => VtableCall.Set(_obj, 71, value);
        public static int get_SystemDecoderH264MaxProfile(IObjectReference _obj) => VtableCall.Get<int>(_obj, 72);
        public static void set_SystemDecoderH264MaxProfile(IObjectReference _obj, int value) => VtableCall.Set(_obj, 73, value);
        public static int get_SystemDecoderHEVCMaxLevel(IObjectReference _obj) => VtableCall.Get<int>(_obj, 74);
        public static void set_SystemDecoderHEVCMaxLevel(IObjectReference _obj, int value) => VtableCall.Set(_obj, 75, value);
        public static int get_SystemDecoderHEVCMaxProfile(IObjectReference _obj) => VtableCall.Get<int>(_obj, 76);
        public static void set_SystemDecoderHEVCMaxProfile(IObjectReference _obj, int value) => VtableCall.Set(_obj, 77, value);
        public static bool get_UseEmbeddedSubtitleFonts(IObjectReference _obj) => VtableCall.GetBool(_obj, 78);
        public static void set_UseEmbeddedSubtitleFonts(IObjectReference _obj, bool value) => VtableCall.SetBool(_obj, 79, value);
        /// <summary>
        /// VideoDecoderMode, like HdrSupport, is an enum passed by value with Get and Set.
        /// </summary>
        public static global::FFmpegInteropX.VideoDecoderMode get_VideoDecoderMode(IObjectReference _obj) => VtableCall.Get<global::FFmpegInteropX.VideoDecoderMode>(_obj, 80);
        public static void set_VideoDecoderMode(IObjectReference _obj, global::FFmpegInteropX.VideoDecoderMode value) => VtableCall.Set(_obj, 81, value);
        public static bool get_VideoOutputAllow10bit(IObjectReference _obj) => VtableCall.GetBool(_obj, 82);
        public static void set_VideoOutputAllow10bit(IObjectReference _obj, bool value) => VtableCall.SetBool(_obj, 83, value);
        public static bool get_VideoOutputAllowBgra8(IObjectReference _obj) => VtableCall.GetBool(_obj, 84);
        public static void set_VideoOutputAllowBgra8(IObjectReference _obj, bool value) => VtableCall.SetBool(_obj, 85, value);
        public static bool get_VideoOutputAllowIyuv(IObjectReference _obj) => VtableCall.GetBool(_obj, 86);
        public static void set_VideoOutputAllowIyuv(IObjectReference _obj, bool value) => VtableCall.SetBool(_obj, 87, value);
        public static bool get_VideoOutputAllowNv12(IObjectReference _obj) => VtableCall.GetBool(_obj, 88);
        public static void set_VideoOutputAllowNv12(IObjectReference _obj, bool value) => VtableCall.SetBool(_obj, 89, value);
    }

    internal static class IMediaThumbnailDataMethods
    {
        /// <summary>
        /// The thumbnail's bytes come as an IBuffer object at 0 and its extension string at 1.
        /// </summary>
        public static global::Windows.Storage.Streams.IBuffer get_Buffer(IObjectReference _obj) => VtableCall.GetRef<global::Windows.Storage.Streams.IBuffer>(_obj, 0);
        public static string get_Extension(IObjectReference _obj) => VtableCall.GetRef<string>(_obj, 1);
    }

    internal static class ISubtitleStreamInfoMethods
    {
        /// <summary>
        /// The booleans IsForced and IsExternal sit at 0 and 2, around the TimedMetadataTrack at 1.
        /// </summary>
        public static bool get_IsForced(IObjectReference _obj) => VtableCall.GetBool(_obj, 0);
        public static global::Windows.Media.Core.TimedMetadataTrack get_SubtitleTrack(IObjectReference _obj) => VtableCall.GetRef<global::Windows.Media.Core.TimedMetadataTrack>(_obj, 1);
        public static bool get_IsExternal(IObjectReference _obj) => VtableCall.GetBool(_obj, 2);
    }

    internal static class IVideoEffectConfigurationMethods
    {
        /// <summary>
        /// The overload with only a player has a setter's shape, so SetRef carries it at 0.
        /// </summary>
        public static void AddVideoEffect(IObjectReference _obj, global::Windows.Media.Playback.MediaPlayer player) => VtableCall.SetRef(_obj, 0, player);
        /// <summary>
        /// Invoke takes raw ABI values, so the player is wrapped in Arg. The using declaration
        /// releases that marshaled form once the call returns or throws.
        /// </summary>
        public static void AddVideoEffect(IObjectReference _obj, global::Windows.Media.Playback.MediaPlayer player, bool isOptional)
        {
            using VtableCall.Arg<global::Windows.Media.Playback.MediaPlayer> __player = new VtableCall.Arg<global::Windows.Media.Playback.MediaPlayer>(player);
            // The flag is passed as the byte 1 or 0, the one-byte boolean form, after the player's
            // pointer.
            VtableCall.Invoke(_obj, 1, __player.Abi, (byte)(isOptional ? 1 : 0));
        }
        /// <summary>
        /// The seven float adjustments follow as getter-setter pairs from 2 to 15. For example,
        /// Contrast takes 4 and 5 and Tint takes 14 and 15.
        /// </summary>
        public static float get_Brightness(IObjectReference _obj) => VtableCall.Get<float>(_obj, 2);
        public static void set_Brightness(IObjectReference _obj, float value) => VtableCall.Set(_obj, 3, value);
        public static float get_Contrast(IObjectReference _obj) => VtableCall.Get<float>(_obj, 4);
        public static void set_Contrast(IObjectReference _obj, float value) => VtableCall.Set(_obj, 5, value);
        public static float get_Saturation(IObjectReference _obj) => VtableCall.Get<float>(_obj, 6);
        public static void set_Saturation(IObjectReference _obj, float value) => VtableCall.Set(_obj, 7, value);
        public static float get_Sharpness(IObjectReference _obj) => VtableCall.Get<float>(_obj, 8);
        public static void set_Sharpness(IObjectReference _obj, float value) => VtableCall.Set(_obj, 9, value);
        public static float get_SharpnessThreshold(IObjectReference _obj) => VtableCall.Get<float>(_obj, 10);
        public static void set_SharpnessThreshold(IObjectReference _obj, float value) => VtableCall.Set(_obj, 11, value);
        public static float get_Temperature(IObjectReference _obj) => VtableCall.Get<float>(_obj, 12);
        public static void set_Temperature(IObjectReference _obj, float value) => VtableCall.Set(_obj, 13, value);
        public static float get_Tint(IObjectReference _obj) => VtableCall.Get<float>(_obj, 14);
        public static void set_Tint(IObjectReference _obj, float value) => VtableCall.Set(_obj, 15, value);
    }

    internal static class IVideoFrameMethods
    {
        /// <summary>
        /// PixelData is an IBuffer object. Width and height are read as uint here, while
        /// IVideoStreamInfoMethods reads its pixel sizes as int.
        /// </summary>
        public static global::Windows.Storage.Streams.IBuffer get_PixelData(IObjectReference _obj) => VtableCall.GetRef<global::Windows.Storage.Streams.IBuffer>(_obj, 0);
        public static global::System.UInt32 get_PixelWidth(IObjectReference _obj) => VtableCall.Get<global::System.UInt32>(_obj, 1);
        public static global::System.UInt32 get_PixelHeight(IObjectReference _obj) => VtableCall.Get<global::System.UInt32>(_obj, 2);
        /// <summary>
        /// MediaRatio is a runtime class, so it comes back as an object reference through GetRef.
        /// </summary>
        public static global::Windows.Media.MediaProperties.MediaRatio get_PixelAspectRatio(IObjectReference _obj) => VtableCall.GetRef<global::Windows.Media.MediaProperties.MediaRatio>(_obj, 3);
        public static global::System.TimeSpan get_Timestamp(IObjectReference _obj) => VtableCall.Get<global::System.TimeSpan>(_obj, 4);
        /// <summary>
        /// The three encode methods at 5, 6 and 7 each take the target stream as their one Call
        /// argument and return an IAsyncAction.
        /// </summary>
        public static global::Windows.Foundation.IAsyncAction EncodeAsBmpAsync(IObjectReference _obj, global::Windows.Storage.Streams.IRandomAccessStream stream) => VtableCall.Call<global::Windows.Foundation.IAsyncAction, global::Windows.Storage.Streams.IRandomAccessStream>(_obj, 5, stream);
        public static global::Windows.Foundation.IAsyncAction EncodeAsJpegAsync(IObjectReference _obj, global::Windows.Storage.Streams.IRandomAccessStream stream) => VtableCall.Call<global::Windows.Foundation.IAsyncAction, global::Windows.Storage.Streams.IRandomAccessStream>(_obj, 6, stream);
        public static global::Windows.Foundation.IAsyncAction EncodeAsPngAsync(IObjectReference _obj, global::Windows.Storage.Streams.IRandomAccessStream stream) => VtableCall.Call<global::Windows.Foundation.IAsyncAction, global::Windows.Storage.Streams.IRandomAccessStream>(_obj, 7, stream);
        /// <summary>
        /// The display properties come after the encode methods. DisplayAspectRatio is a double at
        /// 8, then DisplayHeight comes before DisplayWidth, at 9 and 10.
        /// </summary>
        public static global::System.Double get_DisplayAspectRatio(IObjectReference _obj) => VtableCall.Get<global::System.Double>(_obj, 8);
        public static global::System.UInt32 get_DisplayHeight(IObjectReference _obj) => VtableCall.Get<global::System.UInt32>(_obj, 9);
        public static global::System.UInt32 get_DisplayWidth(IObjectReference _obj) => VtableCall.Get<global::System.UInt32>(_obj, 10);
    }

    internal static class IVideoStreamInfoMethods
    {
        /// <summary>
        /// All eight getters are read-only, so they take consecutive positions 0 to 7 with no
        /// setter slots between them.
        /// </summary>
        public static global::System.Int32 get_PixelWidth(IObjectReference _obj) => VtableCall.Get<global::System.Int32>(_obj, 0);
        public static global::System.Int32 get_PixelHeight(IObjectReference _obj) => VtableCall.Get<global::System.Int32>(_obj, 1);
        public static global::System.Double get_DisplayAspectRatio(IObjectReference _obj) => VtableCall.Get<global::System.Double>(_obj, 2);
        public static global::System.Int32 get_BitsPerSample(IObjectReference _obj) => VtableCall.Get<global::System.Int32>(_obj, 3);
        public static global::System.Double get_FramesPerSecond(IObjectReference _obj) => VtableCall.Get<global::System.Double>(_obj, 4);
        public static global::FFmpegInteropX.HardwareDecoderStatus get_HardwareDecoderStatus(IObjectReference _obj) => VtableCall.Get<global::FFmpegInteropX.HardwareDecoderStatus>(_obj, 5);
        public static global::FFmpegInteropX.DecoderEngine get_DecoderEngine(IObjectReference _obj) => VtableCall.Get<global::FFmpegInteropX.DecoderEngine>(_obj, 6);
        /// <summary>
        /// FramesPerSecondOverride is a separate double at 7, after DecoderEngine, not next to
        /// FramesPerSecond at 4.
        /// </summary>
        public static global::System.Double get_FramesPerSecondOverride(IObjectReference _obj) => VtableCall.Get<global::System.Double>(_obj, 7);
    }
}

namespace ABI.FFmpegInteropX
{
    // The native add and remove of the CodecRequired event, the statics interface's first two
    // methods, behind the event source that Get_CodecRequired keeps.
    internal static partial class ICodecCheckerStaticsMethods
    {
        /// <summary>
        /// ConditionalWeakTable holds its keys weakly, so an entry and its EventSource go away once
        /// the key object is collected, instead of living as long as this static field.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::FFmpegInteropX.CodecRequiredEventArgs>>> _CodecRequired_;

        /// <summary>
        /// Registers the handler with the native object and returns the token that
        /// Do_Abi_remove_CodecRequired needs to undo the registration.
        /// </summary>
        internal static unsafe EventRegistrationToken Do_Abi_add_CodecRequired(IObjectReference _obj, global::System.EventHandler<global::FFmpegInteropX.CodecRequiredEventArgs> handler)
        {
            // The handler is marshaled before the try, so the finally block disposes exactly this
            // marshaler whether the native add succeeds or throws.
            ObjectReferenceValue __handler = global::ABI.System.EventHandler<global::FFmpegInteropX.CodecRequiredEventArgs>.CreateMarshaler2(handler);
            try
            {
                // The token starts as default and is filled through its address, the out parameter
                // of the native add.
                EventRegistrationToken token = default;
                global::System.IntPtr thisPtr = _obj.ThisPtr;
                // The slot is cast to the stdcall signature (this, handler, token pointer) that
                // returns an HRESULT. ThrowExceptionForHR turns a failing HRESULT into an
                // exception, so a token is returned only after success.
                ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, EventRegistrationToken*, int>)VtableCall.Slot(thisPtr, 0))(thisPtr, __handler.GetAbi(), &token));
                // Keeps _obj reachable until the native call has returned, so it cannot be
                // finalized and release the native object while thisPtr is still in use.
                global::System.GC.KeepAlive(_obj);
                return token;
            }
            finally
            {
                // Runs on both the success and the exception path, releasing this method's
                // marshaler for the handler.
                __handler.Dispose();
            }
        }

        /// <summary>
        /// Removal needs only the token, passed by value through Set at position 1, the same shape
        /// as a one-value setter.
        /// </summary>
        internal static void Do_Abi_remove_CodecRequired(IObjectReference _obj, EventRegistrationToken token) => VtableCall.Set(_obj, 1, token);
    }
}
