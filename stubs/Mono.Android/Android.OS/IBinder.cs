// Stand-in for Mono.Android's Android.OS.IBinder: the token of a window (View.WindowToken), compared by identity.
namespace Android.OS
{
    public partial interface IBinder
    {
    }

    public partial class Binder : Java.Lang.Object, IBinder
    {
    }
}
