/*
 * Wraps a native Windows Runtime event-argument object that carries a reason, two names and a
 * product id, plus an async call that opens a store page. A singleton factory builds new native
 * instances from a reason, a codec name, a store extension name and a product id. The constructor
 * wraps the returned pointer in _inner and registers this object for that pointer. Wrappers that
 * arrive from native code come in through FromAbi or the internal constructor instead. Every
 * getter and the async call forward to the native object through _inner, and identity is the
 * native pointer.
 */
namespace FFmpegInteropX {
    [global::WinRT.WindowsRuntimeTypeAttribute(@"FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.FFmpegInteropX.CodecRequiredEventArgs))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::FFmpegInteropX.ICodecRequiredEventArgs))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class CodecRequiredEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native event-argument object; all getters and OpenStorePageAsync route through it, and
        /// its pointer is this wrapper's identity.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Lazily created per-instance dictionary; null until the AdditionalTypeData property first
        /// asks for it.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr => _inner is { } ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_ICodecRequiredEventArgs => _inner;
        private global::FFmpegInteropX.ICodecRequiredEventArgs _default => null;

        internal sealed partial class _ICodecRequiredEventArgsFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private readonly global::WinRT.IObjectReference _obj;
            /// <summary>
            /// One shared factory, created once during type initialization and returned by
            /// Instance.
            /// </summary>
            private static readonly global::FFmpegInteropX.CodecRequiredEventArgs._ICodecRequiredEventArgsFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;

            public _ICodecRequiredEventArgsFactory()
            {
                // Asks the CodecRequiredEventArgs activation factory for the interface keyed by
                // the IID of the ICodecRequiredEventArgsFactory helper type.
                _obj = global::WinRT.ActivationFactory<global::FFmpegInteropX.CodecRequiredEventArgs>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(ICodecRequiredEventArgsFactory))));
            }
            internal static global::FFmpegInteropX.CodecRequiredEventArgs._ICodecRequiredEventArgsFactory Instance { get => _instance; }
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Publishes a new dictionary only when none exists; concurrent callers all return
                // the single stored instance.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            static _ICodecRequiredEventArgsFactory()
            {
                // Runs once per type initialization, so every construction uses the same factory.
                _instance = new global::FFmpegInteropX.CodecRequiredEventArgs._ICodecRequiredEventArgsFactory();
            }
        }

        public CodecRequiredEventArgs(global::FFmpegInteropX.CodecRequiredReason reason, string codecName, string storeExtensionName, string productId)
        {
            // The four arguments go to the native factory in this order, and the returned
            // pointer's reference is owned here until it is released below.
            global::System.IntPtr ptr = _ICodecRequiredEventArgsFactory.Instance.CreateInstance(reason, codecName, storeExtensionName, productId);
            try
            {
                // Wraps the pointer in an object reference that holds its own reference,
                // independent of the raw pointer.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Runs whether or not wrapping succeeds, so the factory's reference is never
                // leaked.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Needs _inner already set because ThisPtr reads it; maps the pointer to this instance
            // so later marshaling of it returns this object.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Returns null for a zero pointer; otherwise asks the marshaler for a wrapper and casts
        /// it.
        /// </summary>
        public static global::FFmpegInteropX.CodecRequiredEventArgs FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }

            return (global::FFmpegInteropX.CodecRequiredEventArgs)global::WinRT.MarshalInspectable<global::FFmpegInteropX.CodecRequiredEventArgs>.FromAbi(thisPtr);
        }

        internal CodecRequiredEventArgs(global::WinRT.IObjectReference objRef)
        {
            // Queries the incoming reference for ICodecRequiredEventArgs and keeps the result,
            // without registering this instance.
            _inner = objRef.As(new global::System.Guid(global::ABI.FFmpegInteropX.ICodecRequiredEventArgs.IID));
        }

        /// <summary>
        /// Equal only when both sides wrap the same native pointer or both are null, since null is
        /// compared as Zero.
        /// </summary>
        public static bool operator ==(CodecRequiredEventArgs x, CodecRequiredEventArgs y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(CodecRequiredEventArgs x, CodecRequiredEventArgs y) => !(x == y);
        public bool Equals(CodecRequiredEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is CodecRequiredEventArgs other && this == other;
        /// <summary>
        /// Pointer-based hash, consistent with the equality operators.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // If two threads race, one dictionary wins the exchange and both callers return it, so
            // the cache is never split.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Forwards to the native object and returns its asynchronous operation untouched; the
        /// boolean result comes from the native side when the operation completes.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<bool> OpenStorePageAsync()
        {
            return global::ABI.FFmpegInteropX.ICodecRequiredEventArgsMethods.OpenStorePageAsync(_objRef_global__FFmpegInteropX_ICodecRequiredEventArgs);
        }

        public string FormatName
        {
            // Read from the native object on every access, with no managed copy.
            get => global::ABI.FFmpegInteropX.ICodecRequiredEventArgsMethods.get_FormatName(_objRef_global__FFmpegInteropX_ICodecRequiredEventArgs);
        }

        public string ProductId
        {
            get => global::ABI.FFmpegInteropX.ICodecRequiredEventArgsMethods.get_ProductId(_objRef_global__FFmpegInteropX_ICodecRequiredEventArgs);
        }

        public global::FFmpegInteropX.CodecRequiredReason Reason
        {
            // The enum value is returned as the native getter supplies it, with no range check
            // here.
            get => global::ABI.FFmpegInteropX.ICodecRequiredEventArgsMethods.get_Reason(_objRef_global__FFmpegInteropX_ICodecRequiredEventArgs);
        }

        public string StoreExtensionName
        {
            get => global::ABI.FFmpegInteropX.ICodecRequiredEventArgsMethods.get_StoreExtensionName(_objRef_global__FFmpegInteropX_ICodecRequiredEventArgs);
        }
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // Constant false, leaving IInspectable as the only interface excluded from forwarding.
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed first so the NotHandled return paths leave no stale pointer.
            ppv = default;
            // Don't attempt to customize IInspectable or overridable interfaces.
            if (IsOverridableInterface(iid) ||
               global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // WinRT is a simple scenario for ICustomQueryInterface as it's based on QueryInterface.
            // We use our internal WinRT object to get the interface from the inspectable.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
