// Stand-in for Mono.Android's java.lang.Throwable and the runtime exceptions the platform stand-in throws.
// As in Xamarin, Java exceptions are .NET exceptions.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Throwable : System.Exception, IJavaObject
    {
        private IntPtr _handle;

        public Throwable() : this((string?)null)
        {
        }

        public Throwable(string? message) : base(message)
        {
            _handle = PeerTable.NewHandle(this);
        }

        public Throwable(string? message, System.Exception? cause) : base(message, cause)
        {
            _handle = PeerTable.NewHandle(this);
        }

        public IntPtr Handle => _handle;

        public void Dispose()
        {
            if (_handle != IntPtr.Zero)
            {
                PeerTable.Unregister(_handle, this);
                _handle = IntPtr.Zero;
            }
        }
    }

    public partial class Exception : Throwable
    {
        public Exception()
        {
        }

        public Exception(string? message) : base(message)
        {
        }
    }

    public partial class RuntimeException : Exception
    {
        public RuntimeException()
        {
        }

        public RuntimeException(string? message) : base(message)
        {
        }
    }

    public partial class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException()
        {
        }

        public IllegalArgumentException(string? message) : base(message)
        {
        }
    }

    public partial class IllegalStateException : RuntimeException
    {
        public IllegalStateException()
        {
        }

        public IllegalStateException(string? message) : base(message)
        {
        }
    }

    public partial class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException()
        {
        }

        public IndexOutOfBoundsException(string? message) : base(message)
        {
        }
    }

    public partial class UnsupportedOperationException : RuntimeException
    {
        public UnsupportedOperationException()
        {
        }

        public UnsupportedOperationException(string? message) : base(message)
        {
        }
    }
}

namespace Java.Lang
{
    public partial class NullPointerException : RuntimeException
    {
        public NullPointerException()
        {
        }

        public NullPointerException(string? message) : base(message)
        {
        }
    }
}
