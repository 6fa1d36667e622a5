using System;
using WinRT;

namespace ABI.FFmpegInteropX
{
    /// <summary>
    /// The call shapes that the Methods classes share. Each calls one method of a native interface
    /// through its vtable: IInspectable's six methods come first, so the interface's method N sits in
    /// slot 6 + N. Values cross as they are (a bool as one byte); strings, runtime classes and
    /// interfaces cross as pointers made and released by WinRT.Runtime's marshalers.
    /// </summary>
    internal static unsafe class VtableCall
    {
        internal static void* Slot(IntPtr thisPtr, int method) => (*(void***)thisPtr)[6 + method];

        /// <summary>A getter of a value: the native method writes it through its only argument.</summary>
        internal static T Get<T>(IObjectReference obj, int method) where T : unmanaged
        {
            T value = default;
            IntPtr thisPtr = obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, T*, int>)Slot(thisPtr, method))(thisPtr, &value));
            GC.KeepAlive(obj);
            return value;
        }

        internal static bool GetBool(IObjectReference obj, int method) => Get<byte>(obj, method) != 0;

        /// <summary>A getter, or a method without arguments, whose result comes back as a pointer that the caller owns.</summary>
        internal static T GetRef<T>(IObjectReference obj, int method) => FromAbi<T>(Get<IntPtr>(obj, method));

        /// <summary>A setter of a value, or a method that takes one value and returns nothing.</summary>
        internal static void Set<T>(IObjectReference obj, int method, T value) where T : unmanaged
        {
            IntPtr thisPtr = obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, T, int>)Slot(thisPtr, method))(thisPtr, value));
            GC.KeepAlive(obj);
        }

        internal static void SetBool(IObjectReference obj, int method, bool value) => Set(obj, method, (byte)(value ? 1 : 0));

        internal static void SetRef<T>(IObjectReference obj, int method, T value)
        {
            using Arg<T> arg = new Arg<T>(value);
            Set(obj, method, arg.Abi);
        }

        internal static void Invoke(IObjectReference obj, int method)
        {
            IntPtr thisPtr = obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, int>)Slot(thisPtr, method))(thisPtr));
            GC.KeepAlive(obj);
        }

        internal static void Invoke<A1, A2>(IObjectReference obj, int method, A1 arg1, A2 arg2) where A1 : unmanaged where A2 : unmanaged
        {
            IntPtr thisPtr = obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, A1, A2, int>)Slot(thisPtr, method))(thisPtr, arg1, arg2));
            GC.KeepAlive(obj);
        }

        /// <summary>A method that takes values and returns a pointer that the caller owns.</summary>
        internal static TResult CallWithValues<TResult, A1>(IObjectReference obj, int method, A1 arg1) where A1 : unmanaged
        {
            IntPtr result = IntPtr.Zero;
            IntPtr thisPtr = obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, A1, IntPtr*, int>)Slot(thisPtr, method))(thisPtr, arg1, &result));
            GC.KeepAlive(obj);
            return FromAbi<TResult>(result);
        }

        internal static TResult CallWithValues<TResult, A1, A2>(IObjectReference obj, int method, A1 arg1, A2 arg2) where A1 : unmanaged where A2 : unmanaged
        {
            IntPtr result = IntPtr.Zero;
            IntPtr thisPtr = obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, A1, A2, IntPtr*, int>)Slot(thisPtr, method))(thisPtr, arg1, arg2, &result));
            GC.KeepAlive(obj);
            return FromAbi<TResult>(result);
        }

        /// <summary>A method that takes strings, runtime classes or interfaces and returns a pointer that the caller owns.</summary>
        internal static TResult Call<TResult, T1>(IObjectReference obj, int method, T1 arg1)
        {
            using Arg<T1> abi1 = new Arg<T1>(arg1);
            return CallWithValues<TResult, IntPtr>(obj, method, abi1.Abi);
        }

        internal static TResult Call<TResult, T1, T2>(IObjectReference obj, int method, T1 arg1, T2 arg2)
        {
            using Arg<T1> abi1 = new Arg<T1>(arg1);
            using Arg<T2> abi2 = new Arg<T2>(arg2);
            return CallWithValues<TResult, IntPtr, IntPtr>(obj, method, abi1.Abi, abi2.Abi);
        }

        /// <summary>Takes ownership of a returned pointer: converts it and releases it.</summary>
        internal static T FromAbi<T>(IntPtr abi)
        {
            try
            {
                return Marshaler<T>.FromAbi(abi);
            }
            finally
            {
                Marshaler<T>.DisposeAbi(abi);
            }
        }

        /// <summary>A string, runtime class or interface argument, held by its marshaler for the length of a call.</summary>
        internal readonly struct Arg<T> : IDisposable
        {
            private readonly object _marshaler;

            internal Arg(T value)
            {
                _marshaler = value is null ? null : Marshaler<T>.CreateMarshaler(value);
                Abi = _marshaler is null ? IntPtr.Zero : (IntPtr)Marshaler<T>.GetAbi(_marshaler);
            }

            internal IntPtr Abi { get; }

            public void Dispose()
            {
                if (_marshaler is not null) Marshaler<T>.DisposeMarshaler(_marshaler);
            }
        }
    }
}
