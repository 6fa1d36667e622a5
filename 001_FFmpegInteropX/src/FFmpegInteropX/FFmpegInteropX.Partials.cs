/*
 * Builds native FFmpegInteropX objects and holds the per-instance references the projected classes
 * keep. Each CreateInstance follows one path. Reference-typed arguments (strings, IBuffer,
 * TimedMetadataTrack, MediaRatio) are wrapped in VtableCall.Arg to obtain their ABI pointers. The
 * function pointer is then read from ThisPtr's vtable with VtableCall.Slot and invoked as an
 * unmanaged stdcall, taking the ABI values and an out pointer. A failing HRESULT is turned into an
 * exception, _obj is kept alive past the call, and the raw IntPtr is returned. The result is not
 * wrapped here, so whatever reference it carries passes to the caller.
 */
using System;
using System.Collections.Concurrent;
using WinRT;

namespace FFmpegInteropX
{
    // The state that the partial projected classes read: the native object reference, the interface
    // references and caches built on first use, and the ids their marshalers use. The nested
    // factories' CreateInstance is the factory interface's first method.

    public sealed partial class AudioStreamInfo
    {
        private IObjectReference _inner;
        /// <summary>
        /// A reference for IStreamInfo kept apart from _inner, so the shared stream properties go
        /// through their own interface.
        /// </summary>
        private IObjectReference ___objRef_global__FFmpegInteropX_IStreamInfo;
        /// <summary>
        /// Keyed by RuntimeTypeHandle, so each managed interface type maps to at most one cached
        /// reference. ConcurrentDictionary allows lookups and inserts from several threads at once.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

        internal sealed partial class _IAudioStreamInfoFactory
        {
            /// <summary>
            /// The factory interface reference. GC.KeepAlive in CreateInstance keeps it reachable
            /// until the native call has returned.
            /// </summary>
            private readonly IObjectReference _obj;
            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

            /// <summary>
            /// The argument order here must match the function pointer's parameter list exactly.
            /// Only the four strings need Arg wrappers; the enums and numbers go across by value.
            /// </summary>
            public unsafe IntPtr CreateInstance(string name, string language, string codecName, StreamDisposition disposition, long bitrate, bool isDefault, int channels, string channelLayout, int sampleRate, int bitsPerSample, DecoderEngine decoderEngine)
            {
                using ABI.FFmpegInteropX.VtableCall.Arg<string> __name = new ABI.FFmpegInteropX.VtableCall.Arg<string>(name);
                using ABI.FFmpegInteropX.VtableCall.Arg<string> __language = new ABI.FFmpegInteropX.VtableCall.Arg<string>(language);
                using ABI.FFmpegInteropX.VtableCall.Arg<string> __codecName = new ABI.FFmpegInteropX.VtableCall.Arg<string>(codecName);
                using ABI.FFmpegInteropX.VtableCall.Arg<string> __channelLayout = new ABI.FFmpegInteropX.VtableCall.Arg<string>(channelLayout);
                // Zeroed before the call so the out slot never holds stack garbage. On failure,
                // the throw skips the return entirely.
                IntPtr __retval = IntPtr.Zero;
                // The function pointer type fixes each argument's width and order. For example,
                // isDefault true is sent as byte 1, and bitrate as a 64-bit long. Any mismatch
                // with the native slot misplaces every later argument. If ThrowExceptionForHR
                // throws, the using declarations still dispose the Arg wrappers as the stack
                // unwinds.
                ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, IntPtr, StreamDisposition, long, byte, int, IntPtr, int, int, DecoderEngine, IntPtr*, int>)ABI.FFmpegInteropX.VtableCall.Slot(ThisPtr, 0))(ThisPtr, __name.Abi, __language.Abi, __codecName.Abi, disposition, bitrate, (byte)(isDefault ? 1 : 0), channels, __channelLayout.Abi, sampleRate, bitsPerSample, decoderEngine, &__retval));
                // Without this, _obj could become unreachable once ThisPtr was read, and its
                // finalizer could release the native factory while the call is still running.
                GC.KeepAlive(_obj);
                return __retval;
            }
        }
    }

    public sealed partial class BasicVideoEffect
    {
        private IObjectReference _inner;
        /// <summary>
        /// A separate reference for Windows.Media.Effects.IBasicVideoEffect, next to the one for
        /// IMediaExtension below.
        /// </summary>
        private IObjectReference ___objRef_global__Windows_Media_Effects_IBasicVideoEffect;
        private IObjectReference ___objRef_global__Windows_Media_IMediaExtension;
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class ChapterInfo
    {
        /// <summary>
        /// Builds a new Guid from the ABI helper's IID on every read. FFmpegMediaSource and
        /// FormatInfo return the helper's value directly instead.
        /// </summary>
        internal static Guid IID => new Guid(global::ABI.FFmpegInteropX.IChapterInfo.IID);

        internal sealed partial class _IChapterInfoFactory
        {
            /// <summary>
            /// Only the title needs an Arg wrapper. Both TimeSpan values go into the call as they
            /// are.
            /// </summary>
            public unsafe IntPtr CreateInstance(string title, TimeSpan startTime, TimeSpan duration)
            {
                using ABI.FFmpegInteropX.VtableCall.Arg<string> __title = new ABI.FFmpegInteropX.VtableCall.Arg<string>(title);
                IntPtr __retval = IntPtr.Zero;
                // TimeSpan is passed directly in the signature. It is a single 64-bit tick count,
                // the same as a Windows Runtime duration in 100-nanosecond units, so no conversion
                // is needed.
                ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, TimeSpan, TimeSpan, IntPtr*, int>)ABI.FFmpegInteropX.VtableCall.Slot(ThisPtr, 0))(ThisPtr, __title.Abi, startTime, duration, &__retval));
                // The same keep-alive as in the other factories, holding the factory reference
                // across the native call.
                GC.KeepAlive(_obj);
                return __retval;
            }
        }
    }

    public sealed partial class CharacterEncoding
    {
        internal static Guid IID => new Guid(global::ABI.FFmpegInteropX.ICharacterEncoding.IID);

        internal sealed partial class _ICharacterEncodingFactory
        {
            /// <summary>
            /// codePage goes across as a plain int. Only name and description need ABI string
            /// wrappers.
            /// </summary>
            public unsafe IntPtr CreateInstance(int codePage, string name, string description)
            {
                using ABI.FFmpegInteropX.VtableCall.Arg<string> __name = new ABI.FFmpegInteropX.VtableCall.Arg<string>(name);
                using ABI.FFmpegInteropX.VtableCall.Arg<string> __description = new ABI.FFmpegInteropX.VtableCall.Arg<string>(description);
                IntPtr __retval = IntPtr.Zero;
                // The parameter order is codePage, name, description, then the out pointer.
                // Swapping name and description would compile but send the strings the wrong way
                // round.
                ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, int, IntPtr, IntPtr, IntPtr*, int>)ABI.FFmpegInteropX.VtableCall.Slot(ThisPtr, 0))(ThisPtr, codePage, __name.Abi, __description.Abi, &__retval));
                GC.KeepAlive(_obj);
                return __retval;
            }
        }
    }

    public sealed partial class CodecRequiredEventArgs
    {
        internal static Guid IID => new Guid(global::ABI.FFmpegInteropX.ICodecRequiredEventArgs.IID);

        internal sealed partial class _ICodecRequiredEventArgsFactory
        {
            /// <summary>
            /// The three strings are wrapped in declaration order. Each wrapper is disposed when
            /// the method exits, whether it returns or throws.
            /// </summary>
            public unsafe IntPtr CreateInstance(CodecRequiredReason reason, string codecName, string storeExtensionName, string productId)
            {
                using ABI.FFmpegInteropX.VtableCall.Arg<string> __codecName = new ABI.FFmpegInteropX.VtableCall.Arg<string>(codecName);
                using ABI.FFmpegInteropX.VtableCall.Arg<string> __storeExtensionName = new ABI.FFmpegInteropX.VtableCall.Arg<string>(storeExtensionName);
                using ABI.FFmpegInteropX.VtableCall.Arg<string> __productId = new ABI.FFmpegInteropX.VtableCall.Arg<string>(productId);
                IntPtr __retval = IntPtr.Zero;
                // reason travels by value as its number, since CodecRequiredReason declares no
                // members.
                ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, CodecRequiredReason, IntPtr, IntPtr, IntPtr, IntPtr*, int>)ABI.FFmpegInteropX.VtableCall.Slot(ThisPtr, 0))(ThisPtr, reason, __codecName.Abi, __storeExtensionName.Abi, __productId.Abi, &__retval));
                GC.KeepAlive(_obj);
                return __retval;
            }
        }
    }

    public sealed partial class FFmpegMediaSource
    {
        private IObjectReference _inner;
        /// <summary>
        /// A field named lazy holding the IDisposable view, presumably filled on first use rather
        /// than at construction.
        /// </summary>
        private IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Static, so a single statics reference serves every FFmpegMediaSource instance.
        /// </summary>
        private static IObjectReference ___objRef_global__FFmpegInteropX_IFFmpegMediaSourceStatics;
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Returns the ABI helper's IID unchanged, without building a new Guid.
        /// </summary>
        internal static Guid IID => global::ABI.FFmpegInteropX.IFFmpegMediaSource.IID;
    }

    public sealed partial class FormatInfo
    {
        private IObjectReference _inner;
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        internal static Guid IID => global::ABI.FFmpegInteropX.IFormatInfo.IID;

        internal sealed partial class _IFormatInfoFactory
        {
            private readonly IObjectReference _obj;
            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

            /// <summary>
            /// title and formatName are wrapped. duration is a 64-bit tick count and bitrate a
            /// long, and both are passed as they are.
            /// </summary>
            public unsafe IntPtr CreateInstance(string title, string formatName, TimeSpan duration, long bitrate)
            {
                using ABI.FFmpegInteropX.VtableCall.Arg<string> __title = new ABI.FFmpegInteropX.VtableCall.Arg<string>(title);
                using ABI.FFmpegInteropX.VtableCall.Arg<string> __formatName = new ABI.FFmpegInteropX.VtableCall.Arg<string>(formatName);
                IntPtr __retval = IntPtr.Zero;
                // Argument order is title, formatName, duration, bitrate. Both duration and
                // bitrate are 64 bits wide, so swapping them would go undetected at compile time.
                ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, TimeSpan, long, IntPtr*, int>)ABI.FFmpegInteropX.VtableCall.Slot(ThisPtr, 0))(ThisPtr, __title.Abi, __formatName.Abi, duration, bitrate, &__retval));
                GC.KeepAlive(_obj);
                return __retval;
            }
        }
    }

    public sealed partial class MediaSourceConfig
    {
        private IObjectReference _inner;
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class MediaThumbnailData
    {
        private IObjectReference _inner;
        /// <summary>
        /// A field named lazy holding the IDisposable view of the thumbnail data.
        /// </summary>
        private IDisposable _lazy_global__System_IDisposable;
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

        internal sealed partial class _IMediaThumbnailDataFactory
        {
            private readonly IObjectReference _obj;
            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

            /// <summary>
            /// The IBuffer is wrapped in an Arg, just like the strings, so the native call receives
            /// the buffer's ABI pointer rather than a managed object.
            /// </summary>
            public unsafe IntPtr CreateInstance(global::Windows.Storage.Streams.IBuffer buffer, string extension)
            {
                using ABI.FFmpegInteropX.VtableCall.Arg<global::Windows.Storage.Streams.IBuffer> __buffer = new ABI.FFmpegInteropX.VtableCall.Arg<global::Windows.Storage.Streams.IBuffer>(buffer);
                using ABI.FFmpegInteropX.VtableCall.Arg<string> __extension = new ABI.FFmpegInteropX.VtableCall.Arg<string>(extension);
                IntPtr __retval = IntPtr.Zero;
                // buffer comes before extension. Both cross as IntPtr, so the types alone would
                // not catch reversed arguments.
                ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, IntPtr*, int>)ABI.FFmpegInteropX.VtableCall.Slot(ThisPtr, 0))(ThisPtr, __buffer.Abi, __extension.Abi, &__retval));
                GC.KeepAlive(_obj);
                return __retval;
            }
        }
    }

    public sealed partial class SubtitleStreamInfo
    {
        private IObjectReference _inner;
        private IObjectReference ___objRef_global__FFmpegInteropX_IStreamInfo;
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

        internal sealed partial class _ISubtitleStreamInfoFactory
        {
            private readonly IObjectReference _obj;
            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

            /// <summary>
            /// Three bools and a TimedMetadataTrack sit among the strings. The track is wrapped for
            /// its ABI pointer, and each bool is narrowed to a byte.
            /// </summary>
            public unsafe IntPtr CreateInstance(string name, string language, string codecName, StreamDisposition disposition, bool isDefault, bool isForced, global::Windows.Media.Core.TimedMetadataTrack track, bool isExternal)
            {
                using ABI.FFmpegInteropX.VtableCall.Arg<string> __name = new ABI.FFmpegInteropX.VtableCall.Arg<string>(name);
                using ABI.FFmpegInteropX.VtableCall.Arg<string> __language = new ABI.FFmpegInteropX.VtableCall.Arg<string>(language);
                using ABI.FFmpegInteropX.VtableCall.Arg<string> __codecName = new ABI.FFmpegInteropX.VtableCall.Arg<string>(codecName);
                using ABI.FFmpegInteropX.VtableCall.Arg<global::Windows.Media.Core.TimedMetadataTrack> __track = new ABI.FFmpegInteropX.VtableCall.Arg<global::Windows.Media.Core.TimedMetadataTrack>(track);
                IntPtr __retval = IntPtr.Zero;
                // isDefault, isForced and isExternal each become byte 1 or 0. isExternal comes
                // after the track pointer, so it is the last argument before the out pointer.
                ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, IntPtr, StreamDisposition, byte, byte, IntPtr, byte, IntPtr*, int>)ABI.FFmpegInteropX.VtableCall.Slot(ThisPtr, 0))(ThisPtr, __name.Abi, __language.Abi, __codecName.Abi, disposition, (byte)(isDefault ? 1 : 0), (byte)(isForced ? 1 : 0), __track.Abi, (byte)(isExternal ? 1 : 0), &__retval));
                GC.KeepAlive(_obj);
                return __retval;
            }
        }
    }

    public sealed partial class VideoEffectConfiguration
    {
        private IObjectReference _inner;
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class VideoFrame
    {
        private IObjectReference _inner;
        /// <summary>
        /// A field named lazy holding the IDisposable view of the frame.
        /// </summary>
        private IDisposable _lazy_global__System_IDisposable;
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

        internal sealed partial class _IVideoFrameFactory
        {
            private readonly IObjectReference _obj;
            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

            /// <summary>
            /// width and height are unsigned, so a negative count cannot be passed.
            /// pixelAspectRatio is a runtime class and needs a wrapper; timestamp does not.
            /// </summary>
            public unsafe IntPtr CreateInstance(global::Windows.Storage.Streams.IBuffer pixelData, uint width, uint height, global::Windows.Media.MediaProperties.MediaRatio pixelAspectRatio, TimeSpan timestamp)
            {
                using ABI.FFmpegInteropX.VtableCall.Arg<global::Windows.Storage.Streams.IBuffer> __pixelData = new ABI.FFmpegInteropX.VtableCall.Arg<global::Windows.Storage.Streams.IBuffer>(pixelData);
                using ABI.FFmpegInteropX.VtableCall.Arg<global::Windows.Media.MediaProperties.MediaRatio> __pixelAspectRatio = new ABI.FFmpegInteropX.VtableCall.Arg<global::Windows.Media.MediaProperties.MediaRatio>(pixelAspectRatio);
                IntPtr __retval = IntPtr.Zero;
                // MediaRatio crosses as an IntPtr obtained from its Arg wrapper, and timestamp as
                // a raw 64-bit tick count.
                ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, uint, uint, IntPtr, TimeSpan, IntPtr*, int>)ABI.FFmpegInteropX.VtableCall.Slot(ThisPtr, 0))(ThisPtr, __pixelData.Abi, width, height, __pixelAspectRatio.Abi, timestamp, &__retval));
                GC.KeepAlive(_obj);
                return __retval;
            }
        }
    }

    public sealed partial class VideoStreamInfo
    {
        private IObjectReference _inner;
        private IObjectReference ___objRef_global__FFmpegInteropX_IStreamInfo;
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

        internal sealed partial class _IVideoStreamInfoFactory
        {
            private readonly IObjectReference _obj;
            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

            /// <summary>
            /// Takes thirteen arguments, and only the three strings need wrappers. The doubles,
            /// ints and enums are all passed by value.
            /// </summary>
            public unsafe IntPtr CreateInstance(string name, string language, string codecName, StreamDisposition disposition, long bitrate, bool isDefault, int pixelWidth, int pixelHeight, double displayAspectRatio, int bitsPerSample, double framesPerSecond, HardwareDecoderStatus hwAccel, DecoderEngine decoderEngine)
            {
                using ABI.FFmpegInteropX.VtableCall.Arg<string> __name = new ABI.FFmpegInteropX.VtableCall.Arg<string>(name);
                using ABI.FFmpegInteropX.VtableCall.Arg<string> __language = new ABI.FFmpegInteropX.VtableCall.Arg<string>(language);
                using ABI.FFmpegInteropX.VtableCall.Arg<string> __codecName = new ABI.FFmpegInteropX.VtableCall.Arg<string>(codecName);
                IntPtr __retval = IntPtr.Zero;
                // displayAspectRatio and framesPerSecond are sent as 64-bit doubles, while
                // pixelWidth, pixelHeight and bitsPerSample are 32-bit ints. The native slot must
                // read them in exactly this order: width, height, aspect, bits, fps, then hwAccel
                // and decoderEngine.
                ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, IntPtr, StreamDisposition, long, byte, int, int, double, int, double, HardwareDecoderStatus, DecoderEngine, IntPtr*, int>)ABI.FFmpegInteropX.VtableCall.Slot(ThisPtr, 0))(ThisPtr, __name.Abi, __language.Abi, __codecName.Abi, disposition, bitrate, (byte)(isDefault ? 1 : 0), pixelWidth, pixelHeight, displayAspectRatio, bitsPerSample, framesPerSecond, hwAccel, decoderEngine, &__retval));
                // Keeps the factory reference alive until the long argument list has been consumed
                // and the call has returned.
                GC.KeepAlive(_obj);
                return __retval;
            }
        }
    }

}
