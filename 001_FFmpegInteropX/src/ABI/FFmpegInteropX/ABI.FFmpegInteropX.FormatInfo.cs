/*
 * Translates the projected FFmpegInteropX.FormatInfo class to and from COM interface pointers for
 * the CsWinRT interop layer. Every helper is a thin call into MarshalInspectable or
 * MarshalInterfaceHelper, and the ones that create a native reference pass FormatInfo's IID. The
 * array methods repeat the per-object conversions for each element, and anything created must be
 * freed with the Dispose method that matches how it was produced.
 */
using System;
using System.ComponentModel;
using WinRT;
using WinRT.Interop;
using FFmpegInteropX;

namespace ABI.FFmpegInteropX
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct FormatInfo
    {
        /// <summary>
        /// Returns null for a null object, so callers cannot assume a marshaler always exists.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::FFmpegInteropX.FormatInfo obj)
        {
            return obj is not null ? MarshalInspectable<global::FFmpegInteropX.FormatInfo>.CreateMarshaler<IUnknownVftbl>(obj, global::FFmpegInteropX.FormatInfo.IID, true) : null;
        }
        /// <summary>
        /// Here null is not checked and goes straight to the generic helper.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.FormatInfo obj)
        {
            return MarshalInspectable<object>.CreateMarshaler2(obj, global::FFmpegInteropX.FormatInfo.IID, true);
        }
        public static IntPtr GetAbi(IObjectReference value)
        {
            return value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        }
        public static global::FFmpegInteropX.FormatInfo FromAbi(IntPtr thisPtr)
        {
            return global::FFmpegInteropX.FormatInfo.FromAbi(thisPtr);
        }
        /// <summary>
        /// A null object gives IntPtr.Zero. For any other object, Detach passes the reference to
        /// the caller, who becomes responsible for releasing it, for example with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::FFmpegInteropX.FormatInfo obj)
        {
            global::System.IntPtr ptr = global::System.IntPtr.Zero;
            if (obj is not null)
            {
                ptr = CreateMarshaler2(obj).Detach();
            }
            return ptr;
        }
        public static global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FormatInfo>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.FormatInfo[] array) => MarshalInterfaceHelper<global::FFmpegInteropX.FormatInfo>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::FFmpegInteropX.FormatInfo>.GetAbiArray(box);
        /// <summary>
        /// Native elements are mapped back to managed FormatInfo objects one at a time through
        /// FromAbi.
        /// </summary>
        public static unsafe global::FFmpegInteropX.FormatInfo[] FromAbiArray(object box) => MarshalInterfaceHelper<global::FFmpegInteropX.FormatInfo>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.FormatInfo[] array) => MarshalInterfaceHelper<global::FFmpegInteropX.FormatInfo>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value)
        {
            MarshalInspectable<object>.DisposeMarshaler(value);
        }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FormatInfo>.MarshalerArray array) => MarshalInterfaceHelper<global::FFmpegInteropX.FormatInfo>.DisposeMarshalerArray(array);

        /// <summary>
        /// Frees a pointer the caller owns, such as one returned by FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
