// Stand-in for AndroidX Lifecycle's ViewModel and ViewModelProvider.Factory, the part the bindings use.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Lifecycle
{
    [Register("androidx/lifecycle/ViewModel", DoNotGenerateAcw = true)]
    public abstract partial class ViewModel : Java.Lang.Object
    {
        protected ViewModel(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("androidx/lifecycle/ViewModelProvider", DoNotGenerateAcw = true)]
    public partial class ViewModelProvider : Java.Lang.Object
    {
        [Register("androidx/lifecycle/ViewModelProvider$Factory")]
        public partial interface IFactory : IJavaObject, IJavaPeerable
        {
        }
    }
}
