using System;
using WinRT;

namespace FFmpegInteropX
{
    /// <summary>
    /// Raises CodecRequired when the native component needs a codec that the system lacks. The event
    /// is served by the statics interface of the native class's activation factory.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    public static class CodecChecker
    {
        private static IObjectReference ___objRef_global__FFmpegInteropX_ICodecCheckerStatics;

        private static IObjectReference _objRef_global__FFmpegInteropX_ICodecCheckerStatics =>
            ___objRef_global__FFmpegInteropX_ICodecCheckerStatics
            ?? System.Threading.Interlocked.CompareExchange(ref ___objRef_global__FFmpegInteropX_ICodecCheckerStatics, ActivationFactory.Get(typeof(CodecChecker).FullName, global::ABI.FFmpegInteropX.ICodecCheckerStatics.IID), null)
            ?? ___objRef_global__FFmpegInteropX_ICodecCheckerStatics;

        public static event EventHandler<CodecRequiredEventArgs> CodecRequired
        {
            add => global::ABI.FFmpegInteropX.ICodecCheckerStaticsMethods.Get_CodecRequired(_objRef_global__FFmpegInteropX_ICodecCheckerStatics, _objRef_global__FFmpegInteropX_ICodecCheckerStatics).Subscribe(value);
            remove => global::ABI.FFmpegInteropX.ICodecCheckerStaticsMethods.Get_CodecRequired(_objRef_global__FFmpegInteropX_ICodecCheckerStatics, _objRef_global__FFmpegInteropX_ICodecCheckerStatics).Unsubscribe(value);
        }
    }
}
