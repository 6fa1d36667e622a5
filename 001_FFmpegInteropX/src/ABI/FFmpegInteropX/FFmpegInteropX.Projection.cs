/*
 * Converts FFmpegInteropX types between managed code and the Windows Runtime ABI. IStreamInfo
 * works in both directions. Its static constructor builds a vtable whose entries let native
 * callers read a managed object's stream properties: each entry finds the managed object behind
 * the native pointer and turns the result into an out value plus an HRESULT. Its explicit property
 * implementations let a managed wrapper of a native object read the same properties through
 * IStreamInfoMethods. The five structs that follow have no fields; each is a set of static helpers
 * for one runtime class that create, convert and release interface pointers and arrays of them.
 * Each create or convert helper has a Dispose counterpart that releases what it produced.
 */
namespace ABI.FFmpegInteropX
{
    using global::System;
    using global::System.Runtime.InteropServices;
    /// <summary>
    /// DynamicInterfaceCastableImplementation lets the runtime use this interface's default members
    /// for an object that implements IDynamicInterfaceCastable and reports support for the
    /// projected IStreamInfo. The object does not need to implement the interface in its own type.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("D9822901-2561-59FE-8A51-16BD1972E41A")]
    internal unsafe interface IStreamInfo : global::FFmpegInteropX.IStreamInfo
    {
        /// <summary>
        /// Set once by the static constructor and read by whoever hands a managed IStreamInfo out
        /// to native code. The field is public and not readonly, so any code that can see it can
        /// replace the pointer.
        /// </summary>
        public static IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Type.GUID returns the value of the Guid attribute above, so this interface ID always
        /// matches that attribute without repeating the string.
        /// </summary>
        internal static readonly Guid IID = typeof(IStreamInfo).GUID;

        /// <summary>
        /// The vtable that native callers see on a managed IStreamInfo: IInspectable's methods,
        /// then the entries at the positions their _N suffixes give.
        /// </summary>
        static IStreamInfo()
        {
            // Allocates the IInspectable vtable plus six pointer slots, one for each property
            // getter. The memory is requested through the runtime helper and tied to this type,
            // not to any single object.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IStreamInfo), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(IntPtr) * 6);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            // IInspectable has six slots (three from IUnknown, then GetIids, GetRuntimeClassName
            // and GetTrustLevel), so the property entries start at pointer index 6.
            void** entries = (void**)AbiToProjectionVftablePtr + 6;
            // Each function pointer type must match the target's signature exactly: the this
            // pointer, a typed out pointer, and an int HRESULT result.
            entries[0] = (delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Name_0;
            entries[1] = (delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Language_1;
            entries[2] = (delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_CodecName_2;
            // Disposition sits at entries[3], which is slot 6 + 3 = 9 of the whole vtable. Native
            // callers index by slot, so reordering these assignments would make them call the
            // wrong getter.
            entries[3] = (delegate* unmanaged[Stdcall]<IntPtr, global::FFmpegInteropX.StreamDisposition*, int>)&Do_Abi_get_Disposition_3;
            // Bitrate sits at entries[4], which is slot 10 overall, and writes a 64-bit value.
            entries[4] = (delegate* unmanaged[Stdcall]<IntPtr, long*, int>)&Do_Abi_get_Bitrate_4;
            // IsDefault uses a byte out pointer because a Windows Runtime Boolean is one byte.
            entries[5] = (delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_IsDefault_5;
        }

        /// <summary>
        /// UnmanagedCallersOnly methods can only be reached through function pointers from native
        /// code, with the stdcall convention given here. An exception that escaped one would end
        /// the process, which is why every such entry catches everything and returns an HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_get_Name_0(IntPtr thisPtr, IntPtr* value) => GetString(thisPtr, value, static info => info.Name);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_get_Language_1(IntPtr thisPtr, IntPtr* value) => GetString(thisPtr, value, static info => info.Language);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_get_CodecName_2(IntPtr thisPtr, IntPtr* value) => GetString(thisPtr, value, static info => info.CodecName);

        /// <summary>
        /// The string entries' shared body, with the same contract as the others: the out slot is
        /// zeroed first, then gets a new string that the native caller owns.
        /// </summary>
        private static int GetString(IntPtr thisPtr, IntPtr* value, Func<global::FFmpegInteropX.IStreamInfo, string> getter)
        {
            *value = default;
            // The try covers three steps: resolving thisPtr back to its managed object, running
            // the getter, and converting the string. A failure in any of them leaves the out slot
            // at its zeroed value.
            try
            {
                *value = global::WinRT.MarshalString.FromManaged(getter(global::WinRT.ComWrappersSupport.FindObject<global::FFmpegInteropX.IStreamInfo>(thisPtr)));
            }
            catch (Exception __exception__)
            {
                // Records the exception as the thread's error info so that a native caller can get
                // details beyond the bare HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Converts the exception to its HRESULT, which becomes the method's return value.
                // A failed call therefore never returns 0.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK. It is reached only after the out slot has been filled.
            return 0;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_get_Bitrate_4(IntPtr thisPtr, long* value)
        {
            // Reading the property into a local first means the out slot is written only with a
            // finished value.
            global::System.Int64 __value = default;
            *value = default;
            try
            {
                // FindObject maps the native this pointer to the managed object that this vtable
                // was attached to; the Bitrate getter then runs on that object.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::FFmpegInteropX.IStreamInfo>(thisPtr).Bitrate;
                *value = __value;
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_get_Disposition_3(IntPtr thisPtr, global::FFmpegInteropX.StreamDisposition* value)
        {
            // A local of the enum type keeps the property read separate from the raw write into
            // the ABI slot.
            global::FFmpegInteropX.StreamDisposition __value = default;
            *(int*)value = default;
            try
            {
                // An exception from the lookup or from the Disposition getter leaves the int slot
                // at 0 and is reported through the catch.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::FFmpegInteropX.IStreamInfo>(thisPtr).Disposition;
                *(int*)value = (int)__value;
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_get_IsDefault_5(IntPtr thisPtr, byte* value)
        {
            // Staged as a managed bool so that it can be converted explicitly below, without
            // depending on how a bool is laid out in memory.
            global::System.Boolean __value = default;
            *value = default;
            try
            {
                // FindObject resolves the managed object as in the other entries, and IsDefault is
                // read from it.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::FFmpegInteropX.IStreamInfo>(thisPtr).IsDefault;
                *value = (byte)(__value ? 1 : 0);
            }
            catch (Exception __exception__)
            {
                // Same error path as the other entries: error info is recorded, and the out byte
                // stays 0.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// These explicit implementations serve objects that wrap a native IStreamInfo. The call
        /// runs on the native object, not on managed state.
        /// </summary>
        global::System.Int64 global::FFmpegInteropX.IStreamInfo.Bitrate
        {
            // Casting this to IWinRTObject is required: an object without that interface would
            // throw InvalidCastException here. The object reference is looked up by IStreamInfo's
            // type handle on every property read.
            get => IStreamInfoMethods.get_Bitrate(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::FFmpegInteropX.IStreamInfo).TypeHandle));
        }

        global::System.String global::FFmpegInteropX.IStreamInfo.CodecName
        {
            // The object reference for IStreamInfo is looked up in the same way, and
            // IStreamInfoMethods.get_CodecName performs the native call and converts the string
            // result.
            get => IStreamInfoMethods.get_CodecName(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::FFmpegInteropX.IStreamInfo).TypeHandle));
        }

        global::FFmpegInteropX.StreamDisposition global::FFmpegInteropX.IStreamInfo.Disposition
        {
            // The same lookup, followed by IStreamInfoMethods.get_Disposition, which returns the
            // projected enum.
            get => IStreamInfoMethods.get_Disposition(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::FFmpegInteropX.IStreamInfo).TypeHandle));
        }

        global::System.Boolean global::FFmpegInteropX.IStreamInfo.IsDefault
        {
            // The same lookup, followed by IStreamInfoMethods.get_IsDefault for the Boolean value.
            get => IStreamInfoMethods.get_IsDefault(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::FFmpegInteropX.IStreamInfo).TypeHandle));
        }

        global::System.String global::FFmpegInteropX.IStreamInfo.Language
        {
            // The same lookup, followed by IStreamInfoMethods.get_Language for the string value.
            get => IStreamInfoMethods.get_Language(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::FFmpegInteropX.IStreamInfo).TypeHandle));
        }

        global::System.String global::FFmpegInteropX.IStreamInfo.Name
        {
            // The same lookup, followed by IStreamInfoMethods.get_Name for the string value.
            get => IStreamInfoMethods.get_Name(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::FFmpegInteropX.IStreamInfo).TypeHandle));
        }
    }

    /// <summary>
    /// Hidden from IntelliSense. The struct has no instance data and is only a place for static
    /// marshaling helpers named after the runtime class they convert.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct MediaSourceConfig
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::FFmpegInteropX.MediaSourceConfig obj)
        {
            // A null object gives a null reference instead of a marshaler. Otherwise the object is
            // marshaled as the interface whose ID is parsed from s.dz()'s result; that parse
            // happens again on every call.
            return obj is null ? null : global::WinRT.MarshalInspectable<global::FFmpegInteropX.MediaSourceConfig>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(s.dz()), true);
        }

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.MediaSourceConfig obj)
        {
            // Unlike CreateMarshaler, this method does not test for null itself; obj is passed to
            // the library call as is.
            return global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(s.dz()), true);
        }

        public static IntPtr GetAbi(global::WinRT.IObjectReference value)
        {
            // A null reference gives IntPtr.Zero, so callers can pass a missing marshaler without
            // a check of their own.
            return value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::FFmpegInteropX.MediaSourceConfig FromAbi(IntPtr thisPtr)
        {
            // The fully qualified global:: name resolves to the projected class's own FromAbi, not
            // to this method, so the call does not recurse.
            return global::FFmpegInteropX.MediaSourceConfig.FromAbi(thisPtr);
        }

        public static IntPtr FromManaged(global::FFmpegInteropX.MediaSourceConfig obj)
        {
            // A null object gives IntPtr.Zero. Otherwise Detach takes the pointer out of the
            // ObjectReferenceValue so that the reference is not released along with it; the caller
            // then owns that reference and releases it, for example through DisposeAbi.
            return obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        }

        public static global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaSourceConfig>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.MediaSourceConfig[] array)
        {
            // Builds one marshaler for each array element through CreateMarshaler2. The result
            // should later be released with DisposeMarshalerArray.
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaSourceConfig>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, IntPtr data) GetAbiArray(object box)
        {
            // Reads the length and the data pointer out of a boxed marshaler array produced by the
            // helpers above.
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaSourceConfig>.GetAbiArray(box);
        }

        public static global::FFmpegInteropX.MediaSourceConfig[] FromAbiArray(object box)
        {
            // The method group FromAbi here is this struct's FromAbi, which forwards each element
            // pointer to the projected MediaSourceConfig.FromAbi.
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaSourceConfig>.FromAbiArray(box, FromAbi);
        }

        public static (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.MediaSourceConfig[] array)
        {
            // Each element goes through FromManaged, so a null element becomes an IntPtr.Zero
            // entry in the native array and not a failure.
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaSourceConfig>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            // The counterpart of CreateMarshaler and CreateMarshaler2. It releases the reference
            // that they took.
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaSourceConfig>.MarshalerArray array)
        {
            // Releases every element marshaler created by CreateMarshalerArray.
            global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaSourceConfig>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            // The counterpart of FromManaged. It releases the reference that Detach handed out.
            global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            // The counterpart of FromManagedArray. It releases each element pointer of the boxed
            // array.
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }

    /// <summary>
    /// The same set of helpers for MediaThumbnailData; only the class name and the source of the
    /// interface ID differ from MediaSourceConfig.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct MediaThumbnailData
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::FFmpegInteropX.MediaThumbnailData obj)
        {
            // Here the interface ID comes from s.ea(). A null thumbnail gives a null reference
            // instead of a marshaler.
            return obj is null ? null : global::WinRT.MarshalInspectable<global::FFmpegInteropX.MediaThumbnailData>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(s.ea()), true);
        }

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.MediaThumbnailData obj)
        {
            // Null is not tested here; obj goes directly to the library call.
            return global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(s.ea()), true);
        }

        public static IntPtr GetAbi(global::WinRT.IObjectReference value)
        {
            // The null check returns IntPtr.Zero before the helper is reached.
            return value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::FFmpegInteropX.MediaThumbnailData FromAbi(IntPtr thisPtr)
        {
            // Forwards to the projected MediaThumbnailData class, which builds or finds the
            // managed object for the pointer.
            return global::FFmpegInteropX.MediaThumbnailData.FromAbi(thisPtr);
        }

        public static IntPtr FromManaged(global::FFmpegInteropX.MediaThumbnailData obj)
        {
            // Detach moves ownership of the interface pointer to the caller, which must later
            // release it through DisposeAbi.
            return obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        }

        public static global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaThumbnailData>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.MediaThumbnailData[] array)
        {
            // The lambda adapts CreateMarshaler2 so that it can be used per element; the matching
            // release is DisposeMarshalerArray.
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaThumbnailData>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, IntPtr data) GetAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaThumbnailData>.GetAbiArray(box);
        }

        public static global::FFmpegInteropX.MediaThumbnailData[] FromAbiArray(object box)
        {
            // Each native element is converted through this struct's FromAbi.
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaThumbnailData>.FromAbiArray(box, FromAbi);
        }

        public static (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.MediaThumbnailData[] array)
        {
            // Null thumbnails in the array become IntPtr.Zero entries because FromManaged handles
            // them.
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaThumbnailData>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            // Releases a marshaler from either CreateMarshaler overload.
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaThumbnailData>.MarshalerArray array)
        {
            global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaThumbnailData>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            // Releases a pointer obtained from FromManaged.
            global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            // Releases the elements of a native array built by FromManagedArray.
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }

    /// <summary>
    /// The same set of helpers for SubtitleStreamInfo, with the interface ID taken from s.eb().
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct SubtitleStreamInfo
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::FFmpegInteropX.SubtitleStreamInfo obj)
        {
            // A null subtitle stream info gives null. Otherwise its marshaler is created for the
            // interface ID parsed from s.eb()'s result.
            return obj is null ? null : global::WinRT.MarshalInspectable<global::FFmpegInteropX.SubtitleStreamInfo>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(s.eb()), true);
        }

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.SubtitleStreamInfo obj)
        {
            // The Guid is rebuilt on each call, as in CreateMarshaler.
            return global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(s.eb()), true);
        }

        public static IntPtr GetAbi(global::WinRT.IObjectReference value)
        {
            return value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::FFmpegInteropX.SubtitleStreamInfo FromAbi(IntPtr thisPtr)
        {
            // global:: selects the projected SubtitleStreamInfo class, not this struct of the same
            // name.
            return global::FFmpegInteropX.SubtitleStreamInfo.FromAbi(thisPtr);
        }

        public static IntPtr FromManaged(global::FFmpegInteropX.SubtitleStreamInfo obj)
        {
            // The result owns a reference, or is IntPtr.Zero for null, and must be paired with
            // DisposeAbi.
            return obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        }

        public static global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.SubtitleStreamInfo>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.SubtitleStreamInfo[] array)
        {
            // Per-element marshalers come from CreateMarshaler2.
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.SubtitleStreamInfo>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, IntPtr data) GetAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.SubtitleStreamInfo>.GetAbiArray(box);
        }

        public static global::FFmpegInteropX.SubtitleStreamInfo[] FromAbiArray(object box)
        {
            // Each element pointer is turned back into a projected SubtitleStreamInfo through
            // FromAbi.
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.SubtitleStreamInfo>.FromAbiArray(box, FromAbi);
        }

        public static (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.SubtitleStreamInfo[] array)
        {
            // Pointers produced here are owned by the native array until DisposeAbiArray releases
            // them.
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.SubtitleStreamInfo>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.SubtitleStreamInfo>.MarshalerArray array)
        {
            // Releases the element marshalers produced by CreateMarshalerArray.
            global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.SubtitleStreamInfo>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            // Releases the reference handed out by FromManaged.
            global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }

    /// <summary>
    /// The same set of helpers for VideoEffectConfiguration, keyed by the interface ID from s.ec().
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct VideoEffectConfiguration
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::FFmpegInteropX.VideoEffectConfiguration obj)
        {
            // Null gives null; any other object is wrapped for the interface ID parsed from
            // s.ec()'s result.
            return obj is null ? null : global::WinRT.MarshalInspectable<global::FFmpegInteropX.VideoEffectConfiguration>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(s.ec()), true);
        }

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.VideoEffectConfiguration obj)
        {
            // This overload returns a value-type reference holder instead of an IObjectReference
            // and does not check for null itself.
            return global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(s.ec()), true);
        }

        public static IntPtr GetAbi(global::WinRT.IObjectReference value)
        {
            return value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::FFmpegInteropX.VideoEffectConfiguration FromAbi(IntPtr thisPtr)
        {
            // Forwards to the projected VideoEffectConfiguration class.
            return global::FFmpegInteropX.VideoEffectConfiguration.FromAbi(thisPtr);
        }

        public static IntPtr FromManaged(global::FFmpegInteropX.VideoEffectConfiguration obj)
        {
            // A null object gives IntPtr.Zero. Otherwise the detached pointer belongs to the
            // caller.
            return obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        }

        public static global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoEffectConfiguration>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.VideoEffectConfiguration[] array)
        {
            // Each element is wrapped through CreateMarshaler2; release the result with
            // DisposeMarshalerArray.
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoEffectConfiguration>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, IntPtr data) GetAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoEffectConfiguration>.GetAbiArray(box);
        }

        public static global::FFmpegInteropX.VideoEffectConfiguration[] FromAbiArray(object box)
        {
            // Rebuilds a managed array by converting each element pointer with FromAbi.
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoEffectConfiguration>.FromAbiArray(box, FromAbi);
        }

        public static (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.VideoEffectConfiguration[] array)
        {
            // Null elements become IntPtr.Zero through FromManaged.
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoEffectConfiguration>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            // The counterpart of both CreateMarshaler overloads.
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoEffectConfiguration>.MarshalerArray array)
        {
            global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoEffectConfiguration>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            // The counterpart of FromManaged.
            global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            // The counterpart of FromManagedArray.
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }

    /// <summary>
    /// The same set of helpers for VideoFrame, using the interface ID from s.ed().
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct VideoFrame
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::FFmpegInteropX.VideoFrame obj)
        {
            // A null frame gives null. Otherwise a marshaler is created for the interface ID
            // parsed from s.ed()'s result.
            return obj is null ? null : global::WinRT.MarshalInspectable<global::FFmpegInteropX.VideoFrame>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(s.ed()), true);
        }

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.VideoFrame obj)
        {
            // No null check at this level; the library call receives obj as passed.
            return global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(s.ed()), true);
        }

        public static IntPtr GetAbi(global::WinRT.IObjectReference value)
        {
            return value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::FFmpegInteropX.VideoFrame FromAbi(IntPtr thisPtr)
        {
            // global:: selects the projected VideoFrame class, so this call does not return to
            // this struct.
            return global::FFmpegInteropX.VideoFrame.FromAbi(thisPtr);
        }

        public static IntPtr FromManaged(global::FFmpegInteropX.VideoFrame obj)
        {
            // Ownership of the detached frame pointer passes to the caller, who releases it with
            // DisposeAbi.
            return obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        }

        public static global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoFrame>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.VideoFrame[] array)
        {
            // Per-element marshalers come from CreateMarshaler2 and are released together by
            // DisposeMarshalerArray.
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoFrame>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, IntPtr data) GetAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoFrame>.GetAbiArray(box);
        }

        public static global::FFmpegInteropX.VideoFrame[] FromAbiArray(object box)
        {
            // Each element is converted with this struct's FromAbi.
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoFrame>.FromAbiArray(box, FromAbi);
        }

        public static (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.VideoFrame[] array)
        {
            // A null frame in the array becomes an IntPtr.Zero entry.
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoFrame>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoFrame>.MarshalerArray array)
        {
            // Releases the element marshalers from CreateMarshalerArray.
            global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoFrame>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            // Releases the reference handed out by FromManaged.
            global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }

    /// <summary>
    /// The same set of helpers for VideoStreamInfo, keyed by the interface ID from s.ee().
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct VideoStreamInfo
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::FFmpegInteropX.VideoStreamInfo obj)
        {
            // A null stream info gives null. Otherwise it is marshaled for the interface ID parsed
            // from s.ee()'s result.
            return obj is null ? null : global::WinRT.MarshalInspectable<global::FFmpegInteropX.VideoStreamInfo>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(s.ee()), true);
        }

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.VideoStreamInfo obj)
        {
            // As in the other structs, the Guid is parsed again on each call and null is not
            // checked here.
            return global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(s.ee()), true);
        }

        public static IntPtr GetAbi(global::WinRT.IObjectReference value)
        {
            return value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::FFmpegInteropX.VideoStreamInfo FromAbi(IntPtr thisPtr)
        {
            // Forwards to the projected VideoStreamInfo class.
            return global::FFmpegInteropX.VideoStreamInfo.FromAbi(thisPtr);
        }

        public static IntPtr FromManaged(global::FFmpegInteropX.VideoStreamInfo obj)
        {
            // Returns an owned pointer, or IntPtr.Zero for null; pair it with DisposeAbi.
            return obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        }

        public static global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoStreamInfo>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.VideoStreamInfo[] array)
        {
            // Per-element marshalers come from CreateMarshaler2.
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoStreamInfo>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, IntPtr data) GetAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoStreamInfo>.GetAbiArray(box);
        }

        public static global::FFmpegInteropX.VideoStreamInfo[] FromAbiArray(object box)
        {
            // Each native element is turned back into a projected VideoStreamInfo through FromAbi.
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoStreamInfo>.FromAbiArray(box, FromAbi);
        }

        public static (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.VideoStreamInfo[] array)
        {
            // Null elements become IntPtr.Zero through FromManaged; release the whole array with
            // DisposeAbiArray.
            return global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoStreamInfo>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            // Releases a marshaler from either CreateMarshaler overload.
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoStreamInfo>.MarshalerArray array)
        {
            global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoStreamInfo>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            // Releases the reference that Detach handed out in FromManaged.
            global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            // Releases each element of a native array built by FromManagedArray.
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }
}
