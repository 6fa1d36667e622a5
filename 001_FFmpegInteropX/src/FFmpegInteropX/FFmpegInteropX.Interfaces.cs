/*
 * Declares the Windows Runtime enums and interfaces of the FFmpegInteropX namespace as managed
 * code sees them. Every type carries WindowsRuntimeType with its metadata namespace. The two
 * public interfaces also carry the Guid that identifies them to the native component, plus a
 * WindowsRuntimeHelperType that ties each one to the ABI class where marshaling happens. The
 * internal interfaces have no members. They exist only to link a runtime class's default, factory
 * or statics interface to its ABI helper, which the partial classes in FFmpegInteropX.Partials.cs
 * call through.
 */
namespace FFmpegInteropX
{
    // The projection's sources name no member of these enums; a value crosses to and from the
    // native component as its number.

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    public enum StreamDisposition
    {
    }

    /// <summary>
    /// The stream info factories push this by value as an int-sized argument, the enum's default
    /// underlying width, just before the out pointer. The audio and video factory function pointers
    /// declare it that way, so the native slot must expect the same width.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    public enum DecoderEngine
    {
    }

    /// <summary>
    /// Reaches the native side only as the hwAccel argument of the VideoStreamInfo factory, passed
    /// by value.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    public enum HardwareDecoderStatus
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    public enum LogLevel
    {
    }

    /// <summary>
    /// Sent by value as the first argument after the interface pointer in the
    /// CodecRequiredEventArgs factory call.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    public enum CodecRequiredReason
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    public enum VideoDecoderMode
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    public enum HdrSupport
    {
    }

    /// <summary>
    /// The Guid is the interface id used to query a native object for this interface.
    /// AudioStreamInfo, SubtitleStreamInfo and VideoStreamInfo each keep their own reference to it,
    /// apart from their default interface.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::System.Runtime.InteropServices.Guid("D9822901-2561-59FE-8A51-16BD1972E41A")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.IStreamInfo))]
    public interface IStreamInfo
    {
        string Name { get; }
        string Language { get; }
        string CodecName { get; }
        /// <summary>
        /// StreamDisposition declares no members, so this can return any number, and a switch over
        /// named values cannot cover every case.
        /// </summary>
        StreamDisposition Disposition { get; }
        long Bitrate { get; }
        /// <summary>
        /// The stream info factories send this flag across as a byte: 1 for true and 0 for false.
        /// </summary>
        bool IsDefault { get; }
    }

    /// <summary>Receives the native component's log messages.</summary>
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::System.Runtime.InteropServices.Guid("CD544F81-719D-5E0F-A1C4-079ECBA50DDC")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.ILogProvider))]
    public interface ILogProvider
    {
        /// <summary>
        /// LogLevel declares no members, so level can arrive as any number, and an implementation
        /// cannot rely on it falling in a known range.
        /// </summary>
        void Log(LogLevel level, string message);
    }

    // The default, factory and statics interfaces of the runtime classes. The classes call them
    // through the ABI Methods classes, so here they only name their ABI helper types.

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.IAudioStreamInfo))]
    internal interface IAudioStreamInfo
    {
    }

    /// <summary>
    /// AudioStreamInfo._IAudioStreamInfoFactory calls this interface's CreateInstance through a raw
    /// function pointer rather than through members declared here.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.IAudioStreamInfoFactory))]
    internal interface IAudioStreamInfoFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.IBasicVideoEffect))]
    internal interface IBasicVideoEffect
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.IChapterInfo))]
    internal interface IChapterInfo
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.IChapterInfoFactory))]
    internal interface IChapterInfoFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.ICharacterEncoding))]
    internal interface ICharacterEncoding
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.ICharacterEncodingFactory))]
    internal interface ICharacterEncodingFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.ICodecRequiredEventArgs))]
    internal interface ICodecRequiredEventArgs
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.ICodecRequiredEventArgsFactory))]
    internal interface ICodecRequiredEventArgsFactory
    {
    }

    /// <summary>
    /// FFmpegMediaSource.IID returns the IID of this interface's ABI helper directly.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.IFFmpegMediaSource))]
    internal interface IFFmpegMediaSource
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.IFormatInfo))]
    internal interface IFormatInfo
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.IFormatInfoFactory))]
    internal interface IFormatInfoFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.IMediaSourceConfig))]
    internal interface IMediaSourceConfig
    {
    }

    /// <summary>
    /// Backs the MediaThumbnailData factory, whose CreateInstance takes an IBuffer and an extension
    /// string.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.IMediaThumbnailData))]
    internal interface IMediaThumbnailData
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.IMediaThumbnailDataFactory))]
    internal interface IMediaThumbnailDataFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.ISubtitleStreamInfo))]
    internal interface ISubtitleStreamInfo
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.ISubtitleStreamInfoFactory))]
    internal interface ISubtitleStreamInfoFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.IVideoEffectConfiguration))]
    internal interface IVideoEffectConfiguration
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.IVideoFrame))]
    internal interface IVideoFrame
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.IVideoFrameFactory))]
    internal interface IVideoFrameFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.IVideoStreamInfo))]
    internal interface IVideoStreamInfo
    {
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.IVideoStreamInfoFactory))]
    internal interface IVideoStreamInfoFactory
    {
    }

    /// <summary>Picks an AsInternal overload by interface; its value is never read.</summary>
    internal struct InterfaceTag<I>
    {
    }
}
