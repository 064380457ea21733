// Stand-in for Mono.Android's java.lang.Runnable, the part the bindings use (as a parameter type).
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Runnable")]
    public partial interface IRunnable : IJavaObject, IJavaPeerable
    {
    }
}
