/*
 * Declares empty static helper types that stand for the component's native interfaces. They carry
 * an interface id, either as a Guid attribute or as an IID member, and for the two video factories
 * they also give the vtable layout.
 */
namespace ABI.FFmpegInteropX
{
    // The ABI helper types of the interfaces that the projected classes name. GuidGenerator reads an
    // interface's id from the Guid attribute of its helper type; where the projected classes give the
    // id, it stands here. The other ids are not in the projection's sources: a helper type without
    // the attribute yields a placeholder id, which the native object refuses, and an IID member
    // throws.

    [global::System.Runtime.InteropServices.Guid("9a646606-4a7a-5a38-8d32-6aef1b1855f2")]
    internal static class IAudioStreamInfo
    {
    }

    internal static class IAudioStreamInfoFactory
    {
    }

    [global::System.Runtime.InteropServices.Guid("cf9789d9-3cb7-5d9d-84a3-cc4d95049e0e")]
    internal static class IBasicVideoEffect
    {
    }

    /// <summary>
    /// This IID and those of ICharacterEncoding and ICodecRequiredEventArgs are strings. The other
    /// IID members parse their text into a Guid.
    /// </summary>
    internal static class IChapterInfo
    {
        internal static string IID => s.Unknown(nameof(IChapterInfo));
    }

    internal static class IChapterInfoFactory
    {
    }

    internal static class ICharacterEncoding
    {
        internal static string IID => s.Unknown(nameof(ICharacterEncoding));
    }

    internal static class ICharacterEncodingFactory
    {
    }

    internal static class ICharacterEncodingStatics
    {
        /// <summary>
        /// The property has a body, not a cached field, so the Guid(string) constructor parses the
        /// text on every access. Text that is not in a Guid format makes it throw FormatException.
        /// </summary>
        internal static global::System.Guid IID => new global::System.Guid(s.Unknown(nameof(ICharacterEncodingStatics)));
    }

    internal static class ICodecCheckerStatics
    {
        internal static global::System.Guid IID => new global::System.Guid(s.Unknown(nameof(ICodecCheckerStatics)));
    }

    internal static class ICodecRequiredEventArgs
    {
        internal static string IID => s.Unknown(nameof(ICodecRequiredEventArgs));
    }

    internal static class ICodecRequiredEventArgsFactory
    {
    }

    internal static class IFFmpegMediaSource
    {
        internal static global::System.Guid IID => new global::System.Guid(s.Unknown(nameof(IFFmpegMediaSource)));
    }

    internal static class IFormatInfo
    {
        internal static global::System.Guid IID => new global::System.Guid(s.Unknown(nameof(IFormatInfo)));
    }

    internal static class IFormatInfoFactory
    {
    }

    internal static class IFrameGrabber
    {
        internal static global::System.Guid IID => new global::System.Guid(s.Unknown(nameof(IFrameGrabber)));
    }

    internal static class IMediaSourceConfig
    {
    }

    [global::System.Runtime.InteropServices.Guid("699449FA-30B2-5ED3-9397-0C4793B83126")]
    internal static class IMediaThumbnailData
    {
    }

    internal static class IMediaThumbnailDataFactory
    {
    }

    [global::System.Runtime.InteropServices.Guid("27012C5A-A21E-5933-84D0-04EF6ADC331E")]
    internal static class ISubtitleStreamInfo
    {
    }

    internal static class ISubtitleStreamInfoFactory
    {
    }

    [global::System.Runtime.InteropServices.Guid("7AA4C9CB-686C-5192-9E96-65B5FB667ADB")]
    internal static class IVideoEffectConfiguration
    {
    }

    internal static class IVideoFrame
    {
        internal static global::System.Guid IID => new global::System.Guid(s.ed());
    }

    internal static class IVideoFrameFactory
    {
        /// <summary>
        /// Fields follow the native vtable's order: the IInspectable slots first, then
        /// CreateInstance_0. A struct's default sequential layout keeps the managed offsets
        /// matching, so reordering or inserting a field would shift every later slot.
        /// </summary>
        internal unsafe struct Vftbl
        {
            internal global::WinRT.IInspectable.Vftbl IInspectableVftbl;
            /// <summary>
            /// An untyped pointer. A caller has to cast it to the right unmanaged function
            /// signature before invoking it.
            /// </summary>
            internal void* CreateInstance_0;
        }
    }

    internal static class IVideoStreamInfo
    {
        internal static global::System.Guid IID => new global::System.Guid(s.ee());
    }

    internal static class IVideoStreamInfoFactory
    {
        /// <summary>
        /// Same layout as IVideoFrameFactory.Vftbl: the IInspectable slots, then the single
        /// CreateInstance_0 entry.
        /// </summary>
        internal unsafe struct Vftbl
        {
            internal global::WinRT.IInspectable.Vftbl IInspectableVftbl;
            internal void* CreateInstance_0;
        }
    }

}
