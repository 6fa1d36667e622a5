/*
 * Lets managed and native code call each other through the ILogProvider interface. In one
 * direction, the static constructor builds the table that native callers use to reach Log on a
 * managed object, with Log routed through Do_Abi_Log_0. In the other, the explicit Log
 * implementation forwards calls on a native-backed object to ILogProviderMethods.Log.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using FFmpegInteropX;

namespace ABI.FFmpegInteropX
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [Guid("CD544F81-719D-5E0F-A1C4-079ECBA50DDC")]
    interface ILogProvider : global::FFmpegInteropX.ILogProvider
    {
        public static nint AbiToProjectionVftablePtr;

        /// <summary>
        /// The vtable that native callers see on a managed ILogProvider: IInspectable's methods,
        /// then Log.
        /// </summary>
        unsafe static ILogProvider()
        {
            // The extra pointer-sized slot after the six IInspectable entries holds Log, which is
            // why the entry is written at index 6.
            AbiToProjectionVftablePtr = ComWrappersSupport.AllocateVtableMemory(typeof(ILogProvider), sizeof(IInspectable.Vftbl) + sizeof(IntPtr));
            *(IInspectable.Vftbl*)AbiToProjectionVftablePtr = IInspectable.Vftbl.AbiToProjectionVftable;
            ((void**)AbiToProjectionVftablePtr)[6] = (delegate* unmanaged[Stdcall]<IntPtr, global::FFmpegInteropX.LogLevel, IntPtr, int>)&Do_Abi_Log_0;
        }
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_Log_0(IntPtr thisPtr, global::FFmpegInteropX.LogLevel level, IntPtr message)
        {
            // Managed exceptions cannot cross into native code, so any failure is recorded with
            // SetErrorInfo and returned as an HRESULT; 0 means success.
            try
            {
                // The message arrives as a native string handle and is converted to a managed
                // string before the managed object's Log runs.
                ComWrappersSupport.FindObject<global::FFmpegInteropX.ILogProvider>(thisPtr).Log(level, MarshalString.FromAbi(message));
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        void global::FFmpegInteropX.ILogProvider.Log(global::FFmpegInteropX.LogLevel level, string message) => ILogProviderMethods.Log(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::FFmpegInteropX.ILogProvider).TypeHandle), level, message);
    }
}
