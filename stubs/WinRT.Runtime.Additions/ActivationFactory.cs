// Replacement for WinRT.ActivationFactory<T> and WinRT.InterfaceIIDs, which the served WinRT.Runtime
// 2.2 lacks: only the members that the FFmpegInteropX projection calls, handing on to
// WinRT.ActivationFactory.Get and WinRT.Interop.IID.
using System;
using WinRT.Interop;

namespace WinRT
{
    /// <summary>The activation factory of the runtime class that T projects, found by T's full name.</summary>
    public static class ActivationFactory<T>
    {
        private static readonly string RuntimeClassName = typeof(T).FullName;

        public static IObjectReference As(Guid iid)
        {
            return ActivationFactory.Get(RuntimeClassName, iid);
        }

        public static ObjectReference<I> As<I>(Guid iid)
        {
            return ActivationFactory.Get(RuntimeClassName).As<I>(iid);
        }

        public static I AsInterface<I>()
        {
            return ActivationFactory.Get(RuntimeClassName).AsInterface<I>();
        }

        /// <summary>IActivationFactory.ActivateInstance: the first method after IInspectable's six.</summary>
        public static unsafe ObjectReference<I> ActivateInstance<I>()
        {
            IObjectReference factory = ActivationFactory.Get(RuntimeClassName);
            IntPtr thisPtr = factory.ThisPtr;
            IntPtr instance = IntPtr.Zero;
            ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)(*(void***)thisPtr)[6])(thisPtr, &instance));
            GC.KeepAlive(factory);
            try
            {
                return ObjectReference<I>.FromAbi(instance);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(instance);
            }
        }
    }

    public static class InterfaceIIDs
    {
        public static Guid IInspectable_IID => IID.IID_IInspectable;
    }
}
