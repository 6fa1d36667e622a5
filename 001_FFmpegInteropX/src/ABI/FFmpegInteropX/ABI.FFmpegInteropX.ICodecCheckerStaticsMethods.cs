/*
 * Connects managed handlers to the native CodecRequired event. For each object passed as _thisObj,
 * a lazily created weak table keeps one EventSource, so repeated requests share the same
 * registration state. That EventSource calls the native add function when handlers are attached
 * and the native remove function when they are detached, and the method returns its subscribe and
 * unsubscribe actions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using FFmpegInteropX;

namespace ABI.FFmpegInteropX
{
    internal static partial class ICodecCheckerStaticsMethods
    {
        static ConditionalWeakTable<object, EventSource<EventHandler<global::FFmpegInteropX.CodecRequiredEventArgs>>> MakeCodecRequiredTable()
        {
            // CompareExchange installs a new table only if the field is still null. If two threads
            // race, only one table is stored and both return it; the other new table is discarded.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _CodecRequired_, new ConditionalWeakTable<object, EventSource<EventHandler<global::FFmpegInteropX.CodecRequiredEventArgs>>>(), null);
            return _CodecRequired_;
        }
        static ConditionalWeakTable<object, EventSource<EventHandler<global::FFmpegInteropX.CodecRequiredEventArgs>>> _CodecRequired => _CodecRequired_ ?? MakeCodecRequiredTable();

        public static (global::System.Action<global::System.EventHandler<global::FFmpegInteropX.CodecRequiredEventArgs>> Subscribe, global::System.Action<global::System.EventHandler<global::FFmpegInteropX.CodecRequiredEventArgs>> Unsubscribe) Get_CodecRequired(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // GetValue keeps only one EventSource per key. The weak key lets the entry disappear
            // once _thisObj is collected, so the table does not keep it alive.
            return _CodecRequired.GetValue(
                _thisObj, 
                (key) => new EventSource<EventHandler<global::FFmpegInteropX.CodecRequiredEventArgs>>(
                    _obj, 
                    delegate (global::WinRT.IObjectReference obj, global::System.EventHandler<global::FFmpegInteropX.CodecRequiredEventArgs> del)
                    {
                        unsafe
                        {
                            // The registration token returned by the native add call is the cookie
                            // the remove delegate later passes to detach the handler.
                            return ICodecCheckerStaticsMethods.Do_Abi_add_CodecRequired(obj, del);
                        }
                    }, delegate (global::WinRT.IObjectReference obj, global::WinRT.EventRegistrationToken cookie)
                    {
                        unsafe
                        {
                            ICodecCheckerStaticsMethods.Do_Abi_remove_CodecRequired(obj, cookie);
                        }
                    })).EventActions;
        }
    }
}
