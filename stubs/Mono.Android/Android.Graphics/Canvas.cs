// Stand-in for Mono.Android's Android.Graphics.Canvas: a drawing surface that keeps only its save count and
// translation (nothing is rendered).
namespace Android.Graphics
{
    public partial class Canvas : Java.Lang.Object
    {
        private int _saveCount = 1;

        public int Width { get; }

        public int Height { get; }

        public int SaveCount => _saveCount;

        public int Save() => _saveCount++;

        public void Restore()
        {
            if (_saveCount > 1)
                _saveCount--;
        }

        public void RestoreToCount(int saveCount) => _saveCount = System.Math.Max(1, saveCount);

        public void Translate(float dx, float dy)
        {
        }

        public bool ClipRect(Rect rect) => true;

        public bool ClipRect(int left, int top, int right, int bottom) => true;

        public void DrawRect(Rect r, Paint paint)
        {
        }

        public void DrawRect(float left, float top, float right, float bottom, Paint paint)
        {
        }

        public void DrawColor(Color color)
        {
        }
    }
}
