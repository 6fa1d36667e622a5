/*
 * Bridges the projected FFmpegInteropX.FFmpegMediaSource class and raw COM interface pointers so
 * media source objects can be handed to or received from native code. Each member forwards to
 * CsWinRT's generic MarshalInspectable or MarshalInterfaceHelper code, and the ones that create a
 * native reference supply the class's IID. References created by the marshalers, and pointers
 * detached by FromManaged, stay alive until they are released through the corresponding Dispose
 * method.
 */
using System;
using System.ComponentModel;
using WinRT;
using WinRT.Interop;
using FFmpegInteropX;

namespace ABI.FFmpegInteropX
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct FFmpegMediaSource
    {
        /// <summary>
        /// When the object is null the result is null, not a marshaler.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::FFmpegInteropX.FFmpegMediaSource obj)
        {
            return obj is not null ? MarshalInspectable<global::FFmpegInteropX.FFmpegMediaSource>.CreateMarshaler<IUnknownVftbl>(obj, global::FFmpegInteropX.FFmpegMediaSource.IID, true) : null;
        }
        /// <summary>
        /// This variant leaves null handling to the generic helper instead of checking here.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.FFmpegMediaSource obj)
        {
            return MarshalInspectable<object>.CreateMarshaler2(obj, global::FFmpegInteropX.FFmpegMediaSource.IID, true);
        }
        public static IntPtr GetAbi(IObjectReference value)
        {
            return value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        }
        public static global::FFmpegInteropX.FFmpegMediaSource FromAbi(IntPtr thisPtr)
        {
            return global::FFmpegInteropX.FFmpegMediaSource.FromAbi(thisPtr);
        }
        /// <summary>
        /// Detach transfers the reference from the temporary marshaler to the caller, who must
        /// release it later, for example through DisposeAbi. A null object skips marshaling and
        /// returns IntPtr.Zero.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::FFmpegInteropX.FFmpegMediaSource obj)
        {
            global::System.IntPtr ptr = global::System.IntPtr.Zero;
            if (obj is not null)
            {
                ptr = CreateMarshaler2(obj).Detach();
            }
            return ptr;
        }
        /// <summary>
        /// The array helpers apply the per-object conversions to each element, so their null and
        /// ownership rules match the single-object versions.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FFmpegMediaSource>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.FFmpegMediaSource[] array) => MarshalInterfaceHelper<global::FFmpegInteropX.FFmpegMediaSource>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::FFmpegInteropX.FFmpegMediaSource>.GetAbiArray(box);
        public static unsafe global::FFmpegInteropX.FFmpegMediaSource[] FromAbiArray(object box) => MarshalInterfaceHelper<global::FFmpegInteropX.FFmpegMediaSource>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.FFmpegMediaSource[] array) => MarshalInterfaceHelper<global::FFmpegInteropX.FFmpegMediaSource>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value)
        {
            MarshalInspectable<object>.DisposeMarshaler(value);
        }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FFmpegMediaSource>.MarshalerArray array) => MarshalInterfaceHelper<global::FFmpegInteropX.FFmpegMediaSource>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases a caller-owned pointer such as the result of FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
