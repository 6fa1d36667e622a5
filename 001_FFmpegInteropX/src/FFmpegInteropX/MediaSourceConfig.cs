/*
 * Wraps a native FFmpegInteropX MediaSourceConfig object for managed callers through the C#/WinRT
 * interop library, so every setting read or written here lives on the native side. A wrapper is
 * made either by activating a new native instance through the public constructor or by adopting an
 * existing interface pointer through FromAbi and the internal constructor; both routes end with
 * the IMediaSourceConfig reference stored in _inner. Each property accessor passes that reference
 * to a static method of IMediaSourceConfigMethods, which makes the call across the interop
 * boundary. Equality and hashing follow the native pointer rather than the managed instance. The
 * interop runtime uses two lazily created per-instance caches and the custom query-interface hook
 * to look up further interfaces on the same native object.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Threading;
using WinRT;
using FFmpegInteropX;
namespace FFmpegInteropX
{
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.MediaSourceConfig))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IMediaSourceConfig))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class MediaSourceConfig : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Raw native interface pointer that identity checks and registration use. Both branches
        /// read _inner, because NativeObject below also returns _inner, so the pointer always comes
        /// from the stored IMediaSourceConfig reference.
        /// </summary>
        IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Alias that every property accessor passes to the ABI methods; it returns _inner and
        /// holds no separate reference.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_IMediaSourceConfig => _inner;
        private IMediaSourceConfig _default => null;
        /// <summary>
        /// Activates a new native instance through the activation factory, which yields an
        /// IUnknown-based reference, and chains to the internal constructor to query it for
        /// IMediaSourceConfig. The body runs only after that chained call, so _inner is already set
        /// when ThisPtr is read.
        /// </summary>
        public MediaSourceConfig() : this(global::WinRT.ActivationFactory<MediaSourceConfig>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Links this wrapper to its native pointer, so marshalling the same pointer back to
            // managed code can find this instance rather than build a second wrapper.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Finishes the interop helper setup for the freshly activated reference. The false
            // argument is passed as it stands.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer maps to null without touching the interop layer. Any other pointer is
        /// handed to MarshalInspectable, which returns a managed MediaSourceConfig for it.
        /// </summary>
        public static MediaSourceConfig FromAbi(nint thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<MediaSourceConfig>.FromAbi(thisPtr);
        /// <summary>
        /// Adopts an existing native reference by asking it for the IMediaSourceConfig interface by
        /// IID and keeping the result as _inner. Property calls and ThisPtr depend on this
        /// interface reference, not on whatever interface objRef held before.
        /// </summary>
        internal MediaSourceConfig(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.IID);
        /// <summary>
        /// Compares native identity, not managed references. Two wrappers around the same native
        /// object are equal even as separate managed instances. A null side counts as pointer zero,
        /// so null == null is true, and null against a live wrapper is false because that wrapper's
        /// pointer is nonzero.
        /// </summary>
        public static bool operator ==(MediaSourceConfig x, MediaSourceConfig y) => ((x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr));
        /// <summary>
        /// Defined as the exact negation of ==, so both operators always agree, including on nulls.
        /// </summary>
        public static bool operator !=(MediaSourceConfig x, MediaSourceConfig y) => !(x == y);
        /// <summary>
        /// Uses the pointer-based operator, so the null handling is the same as for ==.
        /// </summary>
        public bool Equals(MediaSourceConfig other) => this == other;
        /// <summary>
        /// Objects of another type are never equal. For a MediaSourceConfig the pointer comparison
        /// decides.
        /// </summary>
        public override bool Equals(object obj) => obj is MediaSourceConfig other && this == other;
        /// <summary>
        /// Hashes the same native pointer that equality compares, so wrappers that are equal land
        /// in the same hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports to the interop runtime that a native object can always be taken out of this
        /// wrapper.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Gives the interop runtime the stored IMediaSourceConfig reference as the wrapper's
        /// native object; ThisPtr and GetInterface below also reach the native side through it.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Slow path of the lazy query-interface cache. It is reached only while the field is still
        /// null.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange installs the new dictionary only if no other thread has done so
            // already. When two threads race, the loser's dictionary is dropped, and both threads
            // then read back the single one stored in the field.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            // Returns the field, not the local allocation, so every caller gets the dictionary
            // that won the race.
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Fast path: once the cache exists, reads skip the allocation and the interlocked call.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Lazily creates the per-instance store that the interop runtime keys by type handle,
        /// following the same pattern as the query-interface cache above.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // As above, only the first dictionary to reach the field is kept, so concurrent first
            // accesses still share one instance.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// A non-null field is returned directly; only the first access, or a racing one, takes the
        /// creation path.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Like every property below, this keeps no managed copy: each get asks the native object
        /// and each set writes to it at once, so values set through another wrapper of the same
        /// native pointer show up here. The managed side does no range or null checks, so any
        /// limits on the value are set by the native implementation.
        /// </summary>
        public global::System.TimeSpan AdditionalSubtitleDuration
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_AdditionalSubtitleDuration(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_AdditionalSubtitleDuration(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public global::FFmpegInteropX.CharacterEncoding AnsiSubtitleEncoding
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_AnsiSubtitleEncoding(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_AnsiSubtitleEncoding(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        /// <summary>
        /// String setting that is passed across the boundary in both directions. A null or empty
        /// value goes to the native setter unchanged, with no managed check.
        /// </summary>
        public string AttachmentCacheFolderName
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_AttachmentCacheFolderName(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_AttachmentCacheFolderName(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public bool AutoCorrectAnsiSubtitles
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_AutoCorrectAnsiSubtitles(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_AutoCorrectAnsiSubtitles(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public bool AutoSelectForcedSubtitles
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_AutoSelectForcedSubtitles(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_AutoSelectForcedSubtitles(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public string DefaultAudioStreamName
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_DefaultAudioStreamName(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_DefaultAudioStreamName(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        /// <summary>
        /// DefaultBufferTime and DefaultBufferTimeUri, next, are two separate native settings, each
        /// read and written through its own ABI method pair.
        /// </summary>
        public global::System.TimeSpan DefaultBufferTime
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_DefaultBufferTime(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_DefaultBufferTime(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public global::System.TimeSpan DefaultBufferTimeUri
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_DefaultBufferTimeUri(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_DefaultBufferTimeUri(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public string DefaultExternalSubtitleStreamName
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_DefaultExternalSubtitleStreamName(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_DefaultExternalSubtitleStreamName(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public global::System.TimeSpan DefaultSubtitleDelay
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_DefaultSubtitleDelay(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_DefaultSubtitleDelay(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public string DefaultSubtitleStreamName
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_DefaultSubtitleStreamName(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_DefaultSubtitleStreamName(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public bool DownmixAudioStreamsToStereo
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_DownmixAudioStreamsToStereo(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_DownmixAudioStreamsToStereo(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public string FFmpegAudioFilters
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_FFmpegAudioFilters(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_FFmpegAudioFilters(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        /// <summary>
        /// Returns the PropertySet object that the native side supplies, so adding entries to the
        /// returned set changes what that object holds. Assigning a new set replaces it through the
        /// setter.
        /// </summary>
        public global::Windows.Foundation.Collections.PropertySet FFmpegOptions
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_FFmpegOptions(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_FFmpegOptions(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public string FFmpegVideoFilters
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_FFmpegVideoFilters(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_FFmpegVideoFilters(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public bool FastSeek
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_FastSeek(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_FastSeek(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public bool FastSeekCleanAudio
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_FastSeekCleanAudio(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_FastSeekCleanAudio(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public bool FastSeekSmartStreamSwitching
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_FastSeekSmartStreamSwitching(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_FastSeekSmartStreamSwitching(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        /// <summary>
        /// Unsigned native value; a negative managed number cannot reach it, but it is otherwise
        /// not range-checked here.
        /// </summary>
        public uint FileStreamReadSize
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_FileStreamReadSize(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_FileStreamReadSize(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public global::FFmpegInteropX.HdrSupport HdrSupport
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_HdrSupport(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_HdrSupport(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        /// <summary>
        /// MaxAudioThreads and MaxVideoThreads, below, are separate native counters. Setting one
        /// leaves the other unchanged.
        /// </summary>
        public uint MaxAudioThreads
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_MaxAudioThreads(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_MaxAudioThreads(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        /// <summary>
        /// A double sent to the native setter as given; NaN or negative values are not filtered on
        /// this side.
        /// </summary>
        public double MaxSupportedPlaybackRate
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_MaxSupportedPlaybackRate(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_MaxSupportedPlaybackRate(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public uint MaxVideoThreads
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_MaxVideoThreads(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_MaxVideoThreads(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public global::System.TimeSpan MinimumSubtitleDuration
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_MinimumSubtitleDuration(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_MinimumSubtitleDuration(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public bool OverrideSubtitleStyles
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_OverrideSubtitleStyles(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_OverrideSubtitleStyles(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public bool PassthroughAudioAAC
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_PassthroughAudioAAC(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_PassthroughAudioAAC(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public bool PassthroughAudioMP3
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_PassthroughAudioMP3(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_PassthroughAudioMP3(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public bool PreventModifiedSubtitleDurationOverlap
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_PreventModifiedSubtitleDurationOverlap(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_PreventModifiedSubtitleDurationOverlap(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public global::System.TimeSpan ReadAheadBufferDuration
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_ReadAheadBufferDuration(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_ReadAheadBufferDuration(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public bool ReadAheadBufferEnabled
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_ReadAheadBufferEnabled(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_ReadAheadBufferEnabled(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        /// <summary>
        /// Size is a 64-bit signed value, unlike the 32-bit unsigned sizes above, and is forwarded
        /// without conversion.
        /// </summary>
        public long ReadAheadBufferSize
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_ReadAheadBufferSize(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_ReadAheadBufferSize(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        /// <summary>
        /// Unsigned count stored natively; zero is a legal value for the type and is forwarded like
        /// any other.
        /// </summary>
        public uint SkipErrors
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_SkipErrors(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_SkipErrors(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public uint StreamBufferSize
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_StreamBufferSize(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_StreamBufferSize(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        /// <summary>
        /// Region and style objects are Windows.Media.Core types marshalled by reference, so a get
        /// returns whatever object the native side holds at that moment.
        /// </summary>
        public global::Windows.Media.Core.TimedTextRegion SubtitleRegion
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_SubtitleRegion(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_SubtitleRegion(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public global::Windows.Media.Core.TimedTextStyle SubtitleStyle
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_SubtitleStyle(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_SubtitleStyle(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        /// <summary>
        /// The four decoder limits here are plain signed integers forwarded as given; negative
        /// values are not rejected on the managed side.
        /// </summary>
        public int SystemDecoderH264MaxLevel
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_SystemDecoderH264MaxLevel(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_SystemDecoderH264MaxLevel(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public int SystemDecoderH264MaxProfile
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_SystemDecoderH264MaxProfile(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_SystemDecoderH264MaxProfile(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public int SystemDecoderHEVCMaxLevel
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_SystemDecoderHEVCMaxLevel(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_SystemDecoderHEVCMaxLevel(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public int SystemDecoderHEVCMaxProfile
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_SystemDecoderHEVCMaxProfile(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_SystemDecoderHEVCMaxProfile(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public bool UseEmbeddedSubtitleFonts
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_UseEmbeddedSubtitleFonts(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_UseEmbeddedSubtitleFonts(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        /// <summary>
        /// Enum value marshalled as its underlying number, so an undefined enum value cast in C#
        /// would also be passed through unchanged.
        /// </summary>
        public global::FFmpegInteropX.VideoDecoderMode VideoDecoderMode
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_VideoDecoderMode(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_VideoDecoderMode(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        /// <summary>
        /// The four VideoOutputAllow flags from here down are independent native booleans, each
        /// with its own getter and setter, and no managed code here ties them together.
        /// </summary>
        public bool VideoOutputAllow10bit
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_VideoOutputAllow10bit(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_VideoOutputAllow10bit(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public bool VideoOutputAllowBgra8
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_VideoOutputAllowBgra8(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_VideoOutputAllowBgra8(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public bool VideoOutputAllowIyuv
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_VideoOutputAllowIyuv(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_VideoOutputAllowIyuv(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        public bool VideoOutputAllowNv12
        {
            get=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_VideoOutputAllowNv12(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            set=>global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.set_VideoOutputAllowNv12(_objRef_global__FFmpegInteropX_IMediaSourceConfig, value);
        }
        /// <summary>
        /// Returns false for every IID, so no interface is reserved for managed handling and only
        /// the IInspectable check below decides the early exit.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Hook that the runtime calls when a COM caller queries this managed object for an
        /// interface. Queries the wrapper does not handle fall back to the runtime's default
        /// handling.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // ppv has to be assigned before every return, so it starts at zero here.
            ppv = default;
            // IInspectable is left to the runtime's own logic rather than taken from the native
            // object.
            if (IsOverridableInterface(iid)|| global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Asks the wrapped native reference for the requested interface. An HRESULT of zero or
            // above is success, and ppv then carries the pointer back to the caller.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // The native object refused the interface, so the runtime is told to carry on with its
            // default handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
