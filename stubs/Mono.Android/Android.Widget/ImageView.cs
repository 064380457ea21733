// Stand-in for Mono.Android's Android.Widget ImageView, ImageButton, ProgressBar and Space: the drawable shown,
// its colour filter and tint; a progress view; an invisible spacer.
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using AttrR = Android.Resource.Attribute;

namespace Android.Widget
{
    public partial class ImageView : View
    {
        private Drawable? _drawable;

        public ImageView(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public ImageView(Context context, IAttributeSet? attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public ImageView(Context context, IAttributeSet? attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
            // Only src and tint are read here; Android's ImageView also reads scaleType,
            // adjustViewBounds and other attributes.
            using var a = context.ObtainStyledAttributes(attrs, new[] { AttrR.Src, AttrR.Tint }, defStyleAttr, defStyleRes);
            if (a.HasValue(0))
                _drawable = a.GetDrawable(0);
            if (a.HasValue(1))
                ImageTintList = a.GetColorStateList(1);
            a.Recycle();
        }

        public virtual Drawable? Drawable => _drawable;

        public virtual void SetImageResource(int resId) => SetImageDrawable(resId == 0 ? null : Context.GetDrawable(resId));

        public virtual void SetImageDrawable(Drawable? drawable)
        {
            _drawable = drawable;
            if (drawable != null && ImageTintList != null)
                drawable.SetTintList(ImageTintList);
            RequestLayout();
        }

        public ColorFilter? ColorFilter { get; private set; }

        public void SetColorFilter(Color color) => ColorFilter = new PorterDuffColorFilter(color, PorterDuff.Mode.SrcAtop);

        public void ClearColorFilter() => ColorFilter = null;

        /// <summary>
        /// Setting this only stores the list, and the drawable already shown keeps its old tint;
        /// Android's setImageTintList applies the new tint to it at once.
        /// </summary>
        public virtual ColorStateList? ImageTintList { get; set; }
    }

    public partial class ImageButton : ImageView
    {
        public ImageButton(Context context) : this(context, null)
        {
        }

        public ImageButton(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public ImageButton(Context context, IAttributeSet? attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public ImageButton(Context context, IAttributeSet? attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        internal override bool DefaultFocusable => true;

        internal override bool DefaultClickable => true;
    }

    public partial class ProgressBar : View
    {
        public ProgressBar(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public ProgressBar(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }

    /// <summary>An empty spacer; as on Android it is invisible unless made otherwise.</summary>
    public sealed partial class Space : View
    {
        public Space(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
            if (Visibility == ViewStates.Visible)
                Visibility = ViewStates.Invisible;
        }
    }
}
