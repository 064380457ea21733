// Stand-in for Mono.Android's java.lang.Throwable family: a managed exception that is also a Java peer (handle
// from the in-process table). UnsupportedOperationException is what the stand-in JVM throws for Java code of a
// bound library that is not here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));
        private IntPtr _handle;

        /// <summary>
        /// The handle comes from PeerTable and no Java exception object is created, unlike
        /// Mono.Android.
        /// </summary>
        public Throwable()
        {
            SetHandle(PeerTable.NewHandle(this), JniHandleOwnership.TransferLocalRef);
        }

        public Throwable(string? message)
            : base(message)
        {
            SetHandle(PeerTable.NewHandle(this), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// No message or cause is read from the Java side, so Message is .NET's default text.
        /// Mono.Android takes both from the Java object.
        /// </summary>
        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle => _handle;

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            _handle = value;
            if (value != IntPtr.Zero)
                PeerTable.Register(value, this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose only drops the table entry and zeroes Handle, with no JNI reference to release.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_handle != IntPtr.Zero)
            {
                PeerTable.Unregister(_handle, this);
                _handle = IntPtr.Zero;
            }
        }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public partial class Exception : Throwable
    {
        public Exception()
        {
        }

        public Exception(string? message)
            : base(message)
        {
        }

        protected Exception(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public partial class RuntimeException : Exception
    {
        public RuntimeException(string? message)
            : base(message)
        {
        }

        protected RuntimeException(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("java/lang/UnsupportedOperationException", DoNotGenerateAcw = true)]
    public partial class UnsupportedOperationException : RuntimeException
    {
        public UnsupportedOperationException(string? message)
            : base(message)
        {
        }

        protected UnsupportedOperationException(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
