// Stand-in for Mono.Android's java.lang.String, the part the bindings use: a Java string as a peer. Its text is
// what the stand-in JVM reads when the handle is passed to Java.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed partial class String : Object
    {
        public String(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
            _value = JNIEnv.GetString(handle, JniHandleOwnership.DoNotTransfer) ?? string.Empty;
        }
    }
}
