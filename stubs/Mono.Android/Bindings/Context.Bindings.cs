// Stand-in for Android's android.content.Context, the part the bindings use (as a parameter type).
namespace Android.Content
{
    [Android.Runtime.Register("android/content/Context", DoNotGenerateAcw = true)]
    public partial class Context : Java.Lang.Object
    {
    }
}
