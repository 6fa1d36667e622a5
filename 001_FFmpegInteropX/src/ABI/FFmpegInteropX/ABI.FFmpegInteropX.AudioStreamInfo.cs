/*
 * Converts AudioStreamInfo and BasicVideoEffect objects between their projected managed form and
 * the native interface pointers that cross the WinRT boundary. Each struct keeps only its default
 * interface's id and passes every operation, with that id, to the CsWinRT helpers
 * MarshalInspectable and MarshalInterfaceHelper. Calls pair up: the create-marshaler calls with
 * DisposeMarshaler, FromManaged with DisposeAbi, and the array forms with their array
 * counterparts. Null maps to a null marshaler or a zero pointer rather than failing.
 */
using System;
using WinRT;
using WinRT.Interop;

namespace ABI.FFmpegInteropX
{
    // Marshaling helpers for AudioStreamInfo and BasicVideoEffect, in the form of the others, keyed
    // on the id of each class's default interface.
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct AudioStreamInfo
    {
        /// <summary>
        /// Type.GUID returns the value of the Guid attribute on the ABI helper type
        /// IAudioStreamInfo, so this id changes only when that attribute does. As a static readonly
        /// field it is read once, when the type is initialized.
        /// </summary>
        private static readonly global::System.Guid IID = typeof(global::ABI.FFmpegInteropX.IAudioStreamInfo).GUID;

        /// <summary>
        /// A null object returns null without building a marshaler. Otherwise the returned object
        /// reference holds the native pointer until DisposeMarshaler releases it.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::FFmpegInteropX.AudioStreamInfo obj) => obj is not null ? MarshalInspectable<global::FFmpegInteropX.AudioStreamInfo>.CreateMarshaler<IUnknownVftbl>(obj, IID, true) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this form passes null straight to the helper with no check of
        /// its own. FromManaged and CreateMarshalerArray are built on it.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.AudioStreamInfo obj) => MarshalInspectable<object>.CreateMarshaler2(obj, IID, true);
        /// <summary>
        /// A null reference yields IntPtr.Zero, so a missing object marshals as a null pointer.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::FFmpegInteropX.AudioStreamInfo FromAbi(IntPtr thisPtr) => global::FFmpegInteropX.AudioStreamInfo.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands the pointer's reference to the caller, who owns it from then on and
        /// releases it with DisposeAbi. Null gives IntPtr.Zero and nothing to release.
        /// </summary>
        public static IntPtr FromManaged(global::FFmpegInteropX.AudioStreamInfo obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Each element goes through CreateMarshaler2. The returned array keeps those marshalers
        /// until DisposeMarshalerArray is called.
        /// </summary>
        public static MarshalInterfaceHelper<global::FFmpegInteropX.AudioStreamInfo>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.AudioStreamInfo[] array) => MarshalInterfaceHelper<global::FFmpegInteropX.AudioStreamInfo>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::FFmpegInteropX.AudioStreamInfo>.GetAbiArray(box);
        public static global::FFmpegInteropX.AudioStreamInfo[] FromAbiArray(object box) => MarshalInterfaceHelper<global::FFmpegInteropX.AudioStreamInfo>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Elements go through FromManaged, so each non-null element adds a detached pointer that
        /// the caller owns.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.AudioStreamInfo[] array) => MarshalInterfaceHelper<global::FFmpegInteropX.AudioStreamInfo>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::FFmpegInteropX.AudioStreamInfo>.MarshalerArray array) => MarshalInterfaceHelper<global::FFmpegInteropX.AudioStreamInfo>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct BasicVideoEffect
    {
        /// <summary>
        /// Read the same way as the AudioStreamInfo id above, from the Guid attribute on the
        /// IBasicVideoEffect helper type.
        /// </summary>
        private static readonly global::System.Guid IID = typeof(global::ABI.FFmpegInteropX.IBasicVideoEffect).GUID;

        public static IObjectReference CreateMarshaler(global::FFmpegInteropX.BasicVideoEffect obj) => obj is not null ? MarshalInspectable<global::FFmpegInteropX.BasicVideoEffect>.CreateMarshaler<IUnknownVftbl>(obj, IID, true) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.BasicVideoEffect obj) => MarshalInspectable<object>.CreateMarshaler2(obj, IID, true);
        public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::FFmpegInteropX.BasicVideoEffect FromAbi(IntPtr thisPtr) => global::FFmpegInteropX.BasicVideoEffect.FromAbi(thisPtr);
        /// <summary>
        /// Same ownership rule as AudioStreamInfo.FromManaged: the detached pointer belongs to the
        /// caller.
        /// </summary>
        public static IntPtr FromManaged(global::FFmpegInteropX.BasicVideoEffect obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static MarshalInterfaceHelper<global::FFmpegInteropX.BasicVideoEffect>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.BasicVideoEffect[] array) => MarshalInterfaceHelper<global::FFmpegInteropX.BasicVideoEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::FFmpegInteropX.BasicVideoEffect>.GetAbiArray(box);
        public static global::FFmpegInteropX.BasicVideoEffect[] FromAbiArray(object box) => MarshalInterfaceHelper<global::FFmpegInteropX.BasicVideoEffect>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.BasicVideoEffect[] array) => MarshalInterfaceHelper<global::FFmpegInteropX.BasicVideoEffect>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::FFmpegInteropX.BasicVideoEffect>.MarshalerArray array) => MarshalInterfaceHelper<global::FFmpegInteropX.BasicVideoEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
