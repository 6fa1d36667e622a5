/*
 * Wraps a native Windows Runtime object as the managed FrameGrabber. The runtime uses it to pass
 * the object across the ABI and to look up its interfaces. The constructor narrows the given
 * reference to the IFrameGrabber interface. FromAbi turns a raw pointer into an object, and a zero
 * pointer gives null. Both caches are created only when first asked for.
 */
using System;
using System.Collections.Concurrent;
using WinRT;

namespace FFmpegInteropX
{
    /// <summary>
    /// The runtime class that ABI.FFmpegInteropX.FrameGrabber marshals: a wrapper around the native
    /// object, with what that marshaler and the runtime's wrapper creation need.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.FrameGrabber))]
    public sealed class FrameGrabber : IWinRTObject
    {
        private readonly IObjectReference _inner;
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

        internal static Guid IID => global::ABI.FFmpegInteropX.IFrameGrabber.IID;

        internal FrameGrabber(IObjectReference objRef) => _inner = objRef.As(IID);

        public static FrameGrabber FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : MarshalInspectable<FrameGrabber>.FromAbi(thisPtr);

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// CompareExchange stores a new dictionary only while the field is null and returns the old
        /// value. On null the field is read again, so threads that race all end up with the one
        /// stored instance.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
    }
}
