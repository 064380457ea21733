// Stand-in for Mono.Android's JNINativeWrapper: the delegate a connector registers as a Java native method.
// The real one wraps it so that a managed exception becomes a Java one; the stand-in JVM is managed code, so the
// exception reaches the caller as it is and the delegate is registered unchanged.
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg)
        {
            if (dlg == null)
                throw new ArgumentNullException(nameof(dlg));
            return dlg;
        }
    }
}
