// Stand-in for Mono.Android's Android.Graphics.Canvas: a drawing surface on which nothing is rendered (the text half
// keeps the text drawn).
namespace Android.Graphics
{
    public partial class Canvas : Java.Lang.Object
    {
        public void DrawRect(float left, float top, float right, float bottom, Paint paint)
        {
        }
    }
}
