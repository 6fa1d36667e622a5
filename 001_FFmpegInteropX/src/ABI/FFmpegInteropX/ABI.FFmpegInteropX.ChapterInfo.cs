/*
 * Converts between the projected FFmpegInteropX.ChapterInfo class and raw COM interface pointers
 * so the CsWinRT runtime can pass chapter objects across the native boundary. Each static helper
 * forwards to the generic MarshalInspectable or MarshalInterfaceHelper routines, supplying
 * ChapterInfo's IID where one is needed. A pointer handed out by FromManaged, or a reference held
 * by a marshaler, must later be released through the matching Dispose method.
 */
using System;
using System.ComponentModel;
using WinRT;
using WinRT.Interop;
using FFmpegInteropX;

namespace ABI.FFmpegInteropX
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ChapterInfo
    {
        /// <summary>
        /// A null object gives a null reference instead of a marshaler, so callers must expect null
        /// back.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::FFmpegInteropX.ChapterInfo obj)
        {
            return obj is not null ? MarshalInspectable<global::FFmpegInteropX.ChapterInfo>.CreateMarshaler<IUnknownVftbl>(obj, global::FFmpegInteropX.ChapterInfo.IID, true) : null;
        }
        /// <summary>
        /// Unlike CreateMarshaler, this does not check for null itself and passes the object
        /// straight to the generic helper.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.ChapterInfo obj)
        {
            return MarshalInspectable<object>.CreateMarshaler2(obj, global::FFmpegInteropX.ChapterInfo.IID, true);
        }
        public static IntPtr GetAbi(IObjectReference value)
        {
            return value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        }
        public static global::FFmpegInteropX.ChapterInfo FromAbi(IntPtr thisPtr)
        {
            return global::FFmpegInteropX.ChapterInfo.FromAbi(thisPtr);
        }
        /// <summary>
        /// Null maps to IntPtr.Zero. Otherwise Detach takes the reference out of the temporary
        /// marshaler and gives it to the caller, who then owns it and must release it, for example
        /// through DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::FFmpegInteropX.ChapterInfo obj)
        {
            global::System.IntPtr ptr = global::System.IntPtr.Zero;
            if (obj is not null)
            {
                ptr = CreateMarshaler2(obj).Detach();
            }
            return ptr;
        }
        /// <summary>
        /// The array helpers reuse the single-object conversions for each element: CreateMarshaler2
        /// when building marshaler arrays, FromAbi when reading a native array back and FromManaged
        /// when producing one.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.ChapterInfo>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.ChapterInfo[] array) => MarshalInterfaceHelper<global::FFmpegInteropX.ChapterInfo>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::FFmpegInteropX.ChapterInfo>.GetAbiArray(box);
        public static unsafe global::FFmpegInteropX.ChapterInfo[] FromAbiArray(object box) => MarshalInterfaceHelper<global::FFmpegInteropX.ChapterInfo>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.ChapterInfo[] array) => MarshalInterfaceHelper<global::FFmpegInteropX.ChapterInfo>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value)
        {
            MarshalInspectable<object>.DisposeMarshaler(value);
        }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.ChapterInfo>.MarshalerArray array) => MarshalInterfaceHelper<global::FFmpegInteropX.ChapterInfo>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases a raw pointer that the caller owns, such as one returned by FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
