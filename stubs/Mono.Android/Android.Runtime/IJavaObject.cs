// Stand-in for Mono.Android's Android.Runtime: the managed side of a Java object reference.
using System;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }
}

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable
    {
    }
}
