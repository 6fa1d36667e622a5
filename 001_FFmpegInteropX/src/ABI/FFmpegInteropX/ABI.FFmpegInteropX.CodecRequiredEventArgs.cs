/*
 * Carries the projected FFmpegInteropX.CodecRequiredEventArgs between managed code and native COM
 * pointers, which the CodecRequired event needs when its arguments cross the boundary. The helpers
 * delegate to CsWinRT's generic MarshalInspectable and MarshalInterfaceHelper routines, passing
 * this type's IID when a native reference is created. Array forms build on the per-object forms,
 * and every created reference or detached pointer has a matching Dispose helper that must
 * eventually release it.
 */
using System;
using System.ComponentModel;
using WinRT;
using WinRT.Interop;
using FFmpegInteropX;

namespace ABI.FFmpegInteropX
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CodecRequiredEventArgs
    {
        /// <summary>
        /// A null argument produces a null reference; callers must handle that rather than expect
        /// an empty marshaler.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::FFmpegInteropX.CodecRequiredEventArgs obj)
        {
            return obj is not null ? MarshalInspectable<global::FFmpegInteropX.CodecRequiredEventArgs>.CreateMarshaler<IUnknownVftbl>(obj, global::FFmpegInteropX.CodecRequiredEventArgs.IID, true) : null;
        }
        /// <summary>
        /// No null check is done here; null goes straight to the generic helper.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.CodecRequiredEventArgs obj)
        {
            return MarshalInspectable<object>.CreateMarshaler2(obj, global::FFmpegInteropX.CodecRequiredEventArgs.IID, true);
        }
        public static IntPtr GetAbi(IObjectReference value)
        {
            return value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        }
        public static global::FFmpegInteropX.CodecRequiredEventArgs FromAbi(IntPtr thisPtr)
        {
            return global::FFmpegInteropX.CodecRequiredEventArgs.FromAbi(thisPtr);
        }
        /// <summary>
        /// Returns IntPtr.Zero for null. Otherwise Detach moves ownership of the new reference out
        /// of the marshaler, so the caller must later release the pointer, for example through
        /// DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::FFmpegInteropX.CodecRequiredEventArgs obj)
        {
            global::System.IntPtr ptr = global::System.IntPtr.Zero;
            if (obj is not null)
            {
                ptr = CreateMarshaler2(obj).Detach();
            }
            return ptr;
        }
        /// <summary>
        /// Array conversions call the single-object methods for each element, with
        /// CreateMarshaler2, FromAbi and FromManaged each used in its matching direction.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.CodecRequiredEventArgs>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.CodecRequiredEventArgs[] array) => MarshalInterfaceHelper<global::FFmpegInteropX.CodecRequiredEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::FFmpegInteropX.CodecRequiredEventArgs>.GetAbiArray(box);
        public static unsafe global::FFmpegInteropX.CodecRequiredEventArgs[] FromAbiArray(object box) => MarshalInterfaceHelper<global::FFmpegInteropX.CodecRequiredEventArgs>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.CodecRequiredEventArgs[] array) => MarshalInterfaceHelper<global::FFmpegInteropX.CodecRequiredEventArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value)
        {
            MarshalInspectable<object>.DisposeMarshaler(value);
        }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.CodecRequiredEventArgs>.MarshalerArray array) => MarshalInterfaceHelper<global::FFmpegInteropX.CodecRequiredEventArgs>.DisposeMarshalerArray(array);

        /// <summary>
        /// Frees a pointer owned by the caller, such as one obtained from FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
