/*
 * Wraps a native thumbnail object (an image buffer plus a file extension string) so managed code
 * can read it and release it. Every member works through the object reference held in _inner,
 * which either constructor sets: the public one asks the shared activation factory to create a
 * native instance, and the internal one queries an existing reference. Buffer and Extension
 * forward to the native getters. Dispose goes through an IDisposable wrapper that is created on
 * first use. Equality and hashing compare the native pointers, so two wrappers over the same
 * native object count as equal.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
#pragma warning disable 
namespace FFmpegInteropX
{
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.MediaThumbnailData))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IMediaThumbnailData))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class MediaThumbnailData : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates the interface cache at most once, without a lock. If two threads race, each
        /// builds a dictionary but CompareExchange stores only the first one. Both then return the
        /// stored field, so all callers share one cache and the extra dictionary is dropped.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Reads the field first and calls the creator only while it is still null.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Uses the same race-safe pattern as the query-interface cache, here for per-type
            // extra data.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// The tag parameter only selects this overload. It returns the cached IDisposable wrapper
        /// and builds it on the first call.
        /// </summary>
        private System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _)
        {
            return _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        }

        public void Dispose()
        {
            // Forwards disposal to the native object through the single-interface wrapper rather
            // than calling into _inner directly.
            this.AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();
        }

        private WinRT.IObjectReference _objRef_global__FFmpegInteropX_IMediaThumbnailData { get => _inner; }
        public global::Windows.Storage.Streams.IBuffer Buffer
        {
            get => global::ABI.FFmpegInteropX.IMediaThumbnailDataMethods.get_Buffer(_objRef_global__FFmpegInteropX_IMediaThumbnailData);
        }

        public string Extension
        {
            get => global::ABI.FFmpegInteropX.IMediaThumbnailDataMethods.get_Extension(_objRef_global__FFmpegInteropX_IMediaThumbnailData);
        }
        // The _default property is a convenience property to get the default interface.
        private IMediaThumbnailData _default => null;
        private System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Wraps the native object in a proxy that exposes only IDisposable. The swap stores
            // the first wrapper made, and the next line returns that stored one, so a racing
            // caller gets the winner's wrapper and not its own.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        private bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers interface requests from the interop layer. IInspectable, and any interface that
        /// IsOverridableInterface accepts, is left to default handling. IsOverridableInterface
        /// always returns false, so in practice only IInspectable takes that path. Every other IID
        /// is passed to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // ppv must be set on every path, so it starts at zero and stays zero when the request
            // is not handled.
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports the interface and
            // ppv now holds its pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        public MediaThumbnailData(global::Windows.Storage.Streams.IBuffer buffer, string @extension)
        {
            // The factory returns a raw interface pointer that carries a reference.
            IntPtr ptr = _IMediaThumbnailDataFactory.Instance.CreateInstance(buffer, @extension);
            try
            {
                // Wrapping the pointer takes its own reference. The finally block then releases
                // the raw pointer's reference even if wrapping throws, so no reference leaks.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Links this managed instance to its native pointer, so later marshalling of the same
            // pointer maps back to this object instead of creating a new wrapper. This requires
            // _inner to be set already, which the block above ensures.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static MediaThumbnailData FromAbi(IntPtr thisPtr)
        {
            // A zero pointer maps to null instead of a wrapper.
            if (thisPtr == IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<MediaThumbnailData>.FromAbi(thisPtr);
        }

        internal MediaThumbnailData(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for this class's interface by its IID and stores the
            // result as the working reference.
            _inner = objRef.As(new Guid("699449FA-30B2-5ED3-9397-0C4793B83126"));
        }
        // This factory provides methods that enable the creation of an instance of this runtime class with
        // specific behavioral differences, such as composability, instance/static members, or non-default
        // constructors.
        internal sealed partial class _IMediaThumbnailDataFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private IntPtr ThisPtr => _obj.ThisPtr;

            public _IMediaThumbnailDataFactory()
            {
                // Gets the class's activation factory, queried for the factory interface whose IID
                // is worked out from IMediaThumbnailDataFactory's helper type.
                _obj = ActivationFactory<MediaThumbnailData>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IMediaThumbnailDataFactory))));
            }

            /// <summary>
            /// Built once when the nested type is first used, then shared by every public
            /// constructor call.
            /// </summary>
            internal static _IMediaThumbnailDataFactory Instance { get; } = new _IMediaThumbnailDataFactory();

            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }

            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }

            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// A null operand counts as pointer zero, so null == null is true and a live wrapper never
        /// equals null.
        /// </summary>
        public static bool operator ==(MediaThumbnailData x, MediaThumbnailData y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(MediaThumbnailData x, MediaThumbnailData y) => !(x == y);
        public bool Equals(MediaThumbnailData other) => this == other;
        public override bool Equals(object obj) => obj is MediaThumbnailData other && this == other;
        /// <summary>
        /// Hashes the same native pointer that == compares, which keeps hashing consistent with
        /// equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
    }
}
