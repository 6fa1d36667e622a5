/*
 * Holds native video adjustment settings (brightness, contrast, saturation, sharpness, sharpness
 * threshold, temperature and tint) and can attach the configured effect to a MediaPlayer. Each
 * property get or set is a direct call on the native object through _inner, so the managed side
 * keeps no copies of the values. The parameterless constructor activates a new native instance and
 * passes it to the internal constructor, which queries the class interface. Equality compares
 * native pointers.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
#pragma warning disable 
namespace FFmpegInteropX
{
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.VideoEffectConfiguration))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IVideoEffectConfiguration))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class VideoEffectConfiguration : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Builds the cache only once, even if threads race. CompareExchange keeps the first
        /// dictionary stored, and every caller returns that shared instance.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Returns the existing cache, or creates it on first access.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Uses the same first-writer-wins pattern for the per-type extra data.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Passes the player to the native object, which adds the effect with the settings it
        /// currently holds.
        /// </summary>
        public void AddVideoEffect(global::Windows.Media.Playback.MediaPlayer player)
        {
            global::ABI.FFmpegInteropX.IVideoEffectConfigurationMethods.AddVideoEffect(_objRef_global__FFmpegInteropX_IVideoEffectConfiguration, player);
        }

        /// <summary>
        /// Takes the same path, but also passes the isOptional flag through to the native call.
        /// </summary>
        public void AddVideoEffect(global::Windows.Media.Playback.MediaPlayer player, bool isOptional)
        {
            global::ABI.FFmpegInteropX.IVideoEffectConfigurationMethods.AddVideoEffect(_objRef_global__FFmpegInteropX_IVideoEffectConfiguration, player, isOptional);
        }

        /// <summary>
        /// Reads and writes go straight to the native object. A value set here shows up on the next
        /// get only because both calls reach the same native instance.
        /// </summary>
        public float Brightness
        {
            get => global::ABI.FFmpegInteropX.IVideoEffectConfigurationMethods.get_Brightness(_objRef_global__FFmpegInteropX_IVideoEffectConfiguration);
            set => global::ABI.FFmpegInteropX.IVideoEffectConfigurationMethods.set_Brightness(_objRef_global__FFmpegInteropX_IVideoEffectConfiguration, value);
        }

        public float Contrast
        {
            get => global::ABI.FFmpegInteropX.IVideoEffectConfigurationMethods.get_Contrast(_objRef_global__FFmpegInteropX_IVideoEffectConfiguration);
            set => global::ABI.FFmpegInteropX.IVideoEffectConfigurationMethods.set_Contrast(_objRef_global__FFmpegInteropX_IVideoEffectConfiguration, value);
        }

        public float Saturation
        {
            get => global::ABI.FFmpegInteropX.IVideoEffectConfigurationMethods.get_Saturation(_objRef_global__FFmpegInteropX_IVideoEffectConfiguration);
            set => global::ABI.FFmpegInteropX.IVideoEffectConfigurationMethods.set_Saturation(_objRef_global__FFmpegInteropX_IVideoEffectConfiguration, value);
        }

        public float Sharpness
        {
            get => global::ABI.FFmpegInteropX.IVideoEffectConfigurationMethods.get_Sharpness(_objRef_global__FFmpegInteropX_IVideoEffectConfiguration);
            set => global::ABI.FFmpegInteropX.IVideoEffectConfigurationMethods.set_Sharpness(_objRef_global__FFmpegInteropX_IVideoEffectConfiguration, value);
        }

        /// <summary>
        /// Set independently of Sharpness, and likewise stored only on the native side.
        /// </summary>
        public float SharpnessThreshold
        {
            get => global::ABI.FFmpegInteropX.IVideoEffectConfigurationMethods.get_SharpnessThreshold(_objRef_global__FFmpegInteropX_IVideoEffectConfiguration);
            set => global::ABI.FFmpegInteropX.IVideoEffectConfigurationMethods.set_SharpnessThreshold(_objRef_global__FFmpegInteropX_IVideoEffectConfiguration, value);
        }

        public float Temperature
        {
            get => global::ABI.FFmpegInteropX.IVideoEffectConfigurationMethods.get_Temperature(_objRef_global__FFmpegInteropX_IVideoEffectConfiguration);
            set => global::ABI.FFmpegInteropX.IVideoEffectConfigurationMethods.set_Temperature(_objRef_global__FFmpegInteropX_IVideoEffectConfiguration, value);
        }

        public float Tint
        {
            get => global::ABI.FFmpegInteropX.IVideoEffectConfigurationMethods.get_Tint(_objRef_global__FFmpegInteropX_IVideoEffectConfiguration);
            set => global::ABI.FFmpegInteropX.IVideoEffectConfigurationMethods.set_Tint(_objRef_global__FFmpegInteropX_IVideoEffectConfiguration, value);
        }

        /// <summary>
        /// The class interface reference is _inner itself, so these properties need no separate
        /// query.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__FFmpegInteropX_IVideoEffectConfiguration { get => _inner; }
        // The _default property is a convenience property to get the default interface.
        private IVideoEffectConfiguration _default => null;
        private bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Hands interface requests to the native object. IInspectable is declined for default
        /// handling, and IsOverridableInterface always returns false, so it declines nothing else.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means ppv was filled with the requested interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// The chained internal constructor runs first, so _inner is already assigned when the body
        /// below registers the wrapper through ThisPtr.
        /// </summary>
        public VideoEffectConfiguration() : this(global::WinRT.ActivationFactory<VideoEffectConfiguration>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Maps the native pointer to this instance, so marshalling the same native object
            // later returns this wrapper.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static VideoEffectConfiguration FromAbi(IntPtr thisPtr)
        {
            // A zero pointer yields null.
            if (thisPtr == IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<VideoEffectConfiguration>.FromAbi(thisPtr);
        }

        internal VideoEffectConfiguration(global::WinRT.IObjectReference objRef)
        {
            // The activated object is first requested as IUnknown, and this call then queries it
            // for the class interface by IID.
            _inner = objRef.As(new Guid("7AA4C9CB-686C-5192-9E96-65B5FB667ADB"));
        }
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Compares native pointers and treats null as zero, so two nulls are equal.
        /// </summary>
        public static bool operator ==(VideoEffectConfiguration x, VideoEffectConfiguration y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(VideoEffectConfiguration x, VideoEffectConfiguration y) => !(x == y);
        public bool Equals(VideoEffectConfiguration other) => this == other;
        public override bool Equals(object obj) => obj is VideoEffectConfiguration other && this == other;
        /// <summary>
        /// Hashes the native pointer, which agrees with ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
    }
}
