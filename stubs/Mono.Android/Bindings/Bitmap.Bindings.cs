// Stand-in for Android's android.graphics.Bitmap, the part the bindings use (as a return type).
namespace Android.Graphics
{
    [Android.Runtime.Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public partial class Bitmap : Java.Lang.Object
    {
    }
}
