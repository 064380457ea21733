// Stand-in for the Material Components binding's MaterialButton: a button with stroke, corner and icon state.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using AndroidX.AppCompat.Widget;

namespace Google.Android.Material.Button
{
    public partial class MaterialButton : AppCompatButton
    {
        protected MaterialButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public MaterialButton(Context context) : this(context, null)
        {
        }

        public MaterialButton(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public MaterialButton(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public virtual int StrokeWidth { get; set; }

        public virtual void SetStrokeWidthResource(int strokeWidthResourceId) =>
            StrokeWidth = Context.Resources!.GetDimensionPixelSize(strokeWidthResourceId);

        public virtual ColorStateList? StrokeColor { get; set; }

        public virtual int CornerRadius { get; set; }

        public virtual Drawable? Icon { get; set; }

        public virtual void SetIconResource(int iconResourceId) => Icon = iconResourceId == 0 ? null : Context.GetDrawable(iconResourceId);

        public virtual ColorStateList? IconTint { get; set; }

        public virtual int IconPadding { get; set; }

        public virtual int IconGravity { get; set; }

        public virtual ColorStateList? RippleColor { get; set; }
    }
}
