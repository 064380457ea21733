// Stand-in for AndroidX.Core.View.LayoutInflaterCompat: installs an app's factory on a layout inflater.
using Android.Views;

namespace AndroidX.Core.View
{
    public sealed partial class LayoutInflaterCompat : Java.Lang.Object
    {
        public static void SetFactory2(LayoutInflater inflater, LayoutInflater.IFactory2 factory) => inflater.SetFactory2(factory);
    }
}
