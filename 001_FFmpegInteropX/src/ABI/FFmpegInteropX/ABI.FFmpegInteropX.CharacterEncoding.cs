/*
 * Marshals the projected FFmpegInteropX.CharacterEncoding class to and from COM interface pointers
 * for CsWinRT interop. Every member is a thin wrapper over the generic MarshalInspectable or
 * MarshalInterfaceHelper routines, and the ones that create a native reference pass
 * CharacterEncoding's IID. Single-object conversions are reused for arrays, and each reference
 * created along the way must be released with the matching Dispose helper.
 */
using System;
using System.ComponentModel;
using WinRT;
using WinRT.Interop;
using FFmpegInteropX;

namespace ABI.FFmpegInteropX
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CharacterEncoding
    {
        /// <summary>
        /// Returns null rather than a marshaler when the object is null.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::FFmpegInteropX.CharacterEncoding obj)
        {
            return obj is not null ? MarshalInspectable<global::FFmpegInteropX.CharacterEncoding>.CreateMarshaler<IUnknownVftbl>(obj, global::FFmpegInteropX.CharacterEncoding.IID, true) : null;
        }
        /// <summary>
        /// There is no null check here; a null object goes directly to the generic helper.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.CharacterEncoding obj)
        {
            return MarshalInspectable<object>.CreateMarshaler2(obj, global::FFmpegInteropX.CharacterEncoding.IID, true);
        }
        /// <summary>
        /// Guards against a null reference by returning IntPtr.Zero instead of calling the helper.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value)
        {
            return value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        }
        public static global::FFmpegInteropX.CharacterEncoding FromAbi(IntPtr thisPtr)
        {
            return global::FFmpegInteropX.CharacterEncoding.FromAbi(thisPtr);
        }
        /// <summary>
        /// For a non-null object, Detach gives the new reference to the caller instead of letting
        /// the marshaler release it. The caller now owns that pointer and must free it with
        /// DisposeAbi. A null object yields IntPtr.Zero.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::FFmpegInteropX.CharacterEncoding obj)
        {
            global::System.IntPtr ptr = global::System.IntPtr.Zero;
            if (obj is not null)
            {
                ptr = CreateMarshaler2(obj).Detach();
            }
            return ptr;
        }
        public static global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.CharacterEncoding>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.CharacterEncoding[] array) => MarshalInterfaceHelper<global::FFmpegInteropX.CharacterEncoding>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::FFmpegInteropX.CharacterEncoding>.GetAbiArray(box);
        /// <summary>
        /// Each native element is turned back into a managed CharacterEncoding through FromAbi.
        /// </summary>
        public static unsafe global::FFmpegInteropX.CharacterEncoding[] FromAbiArray(object box) => MarshalInterfaceHelper<global::FFmpegInteropX.CharacterEncoding>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.CharacterEncoding[] array) => MarshalInterfaceHelper<global::FFmpegInteropX.CharacterEncoding>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value)
        {
            MarshalInspectable<object>.DisposeMarshaler(value);
        }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.CharacterEncoding>.MarshalerArray array) => MarshalInterfaceHelper<global::FFmpegInteropX.CharacterEncoding>.DisposeMarshalerArray(array);

        /// <summary>
        /// Use this to free pointers the caller owns, such as the result of FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
