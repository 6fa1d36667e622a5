/*
 * Marshals the projected FFmpegInteropX.FrameGrabber class across the managed and native boundary
 * as COM interface pointers. All members forward to CsWinRT's generic MarshalInspectable or
 * MarshalInterfaceHelper routines, and the ones that create a native reference pass FrameGrabber's
 * IID. The caller owns every reference or pointer these helpers create and must release it with
 * the paired Dispose method, including the array forms built from the per-object conversions.
 */
using System;
using System.ComponentModel;
using WinRT;
using WinRT.Interop;
using FFmpegInteropX;

namespace ABI.FFmpegInteropX
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct FrameGrabber
    {
        /// <summary>
        /// A null object yields a null reference instead of a marshaler.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::FFmpegInteropX.FrameGrabber obj)
        {
            return obj is not null ? MarshalInspectable<global::FFmpegInteropX.FrameGrabber>.CreateMarshaler<IUnknownVftbl>(obj, global::FFmpegInteropX.FrameGrabber.IID, true) : null;
        }
        /// <summary>
        /// Null checking is left to the generic helper here.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.FrameGrabber obj)
        {
            return MarshalInspectable<object>.CreateMarshaler2(obj, global::FFmpegInteropX.FrameGrabber.IID, true);
        }
        /// <summary>
        /// A null reference maps to IntPtr.Zero without calling the helper.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value)
        {
            return value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        }
        public static global::FFmpegInteropX.FrameGrabber FromAbi(IntPtr thisPtr)
        {
            return global::FFmpegInteropX.FrameGrabber.FromAbi(thisPtr);
        }
        /// <summary>
        /// Detach moves the new reference out of the marshaler, so the returned pointer is owned by
        /// the caller and must later be released, for example through DisposeAbi. Null gives
        /// IntPtr.Zero.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::FFmpegInteropX.FrameGrabber obj)
        {
            global::System.IntPtr ptr = global::System.IntPtr.Zero;
            if (obj is not null)
            {
                ptr = CreateMarshaler2(obj).Detach();
            }
            return ptr;
        }
        /// <summary>
        /// Uses CreateMarshaler2 for each element of the array.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FrameGrabber>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.FrameGrabber[] array) => MarshalInterfaceHelper<global::FFmpegInteropX.FrameGrabber>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::FFmpegInteropX.FrameGrabber>.GetAbiArray(box);
        public static unsafe global::FFmpegInteropX.FrameGrabber[] FromAbiArray(object box) => MarshalInterfaceHelper<global::FFmpegInteropX.FrameGrabber>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.FrameGrabber[] array) => MarshalInterfaceHelper<global::FFmpegInteropX.FrameGrabber>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value)
        {
            MarshalInspectable<object>.DisposeMarshaler(value);
        }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FrameGrabber>.MarshalerArray array) => MarshalInterfaceHelper<global::FFmpegInteropX.FrameGrabber>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases a caller-owned pointer, for example the result of FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
