// Stand-in for AndroidX's androidx.fragment.app.Fragment, the part the bindings use: the base of bound
// fragments, which wrap a Java instance through this constructor.
using System;
using Android.Runtime;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
    public partial class Fragment : Java.Lang.Object
    {
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
