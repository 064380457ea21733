// Stand-in for Mono.Android's java.lang.Exception/RuntimeException: the constructors with a cause, which the
// platform stand-in uses to wrap an error (e.g. InflateException around a view constructor's exception).
namespace Java.Lang
{
    public partial class Exception
    {
        public Exception(string? message, System.Exception? cause) : base(message, cause)
        {
        }
    }

    public partial class RuntimeException
    {
        public RuntimeException(string? message, System.Exception? cause) : base(message, cause)
        {
        }
    }
}
