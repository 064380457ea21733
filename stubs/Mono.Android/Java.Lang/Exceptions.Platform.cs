// Stand-in for Mono.Android's java.lang runtime exceptions that the platform stand-in throws.
namespace Java.Lang
{
    public partial class Throwable
    {
        /// <summary>
        /// Any System.Exception is accepted as the cause and is kept only as the .NET
        /// InnerException. Mono.Android's matching constructor takes a Java.Lang.Throwable cause.
        /// </summary>
        public Throwable(string? message, System.Exception? cause) : base(message, cause)
        {
            SetHandle(PeerTable.NewHandle(this), Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
    }

    public partial class RuntimeException
    {
        public RuntimeException()
        {
        }
    }

    public partial class UnsupportedOperationException
    {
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
        public IllegalStateException(string? message) : base(message)
        {
        }
    }

    public partial class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException(string? message) : base(message)
        {
        }
    }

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
