// Stand-in for the Material Components binding's MaterialButton: a button with a stroke width.
using Android.Content;
using Android.Util;
using AndroidX.AppCompat.Widget;

namespace Google.Android.Material.Button
{
    public partial class MaterialButton : AppCompatButton
    {
        public MaterialButton(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public virtual int StrokeWidth { get; set; }

        public virtual void SetStrokeWidthResource(int strokeWidthResourceId) =>
            StrokeWidth = Context.Resources!.GetDimensionPixelSize(strokeWidthResourceId);
    }
}
