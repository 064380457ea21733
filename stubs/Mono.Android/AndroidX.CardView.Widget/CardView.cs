// Stand-in for the AndroidX.CardView binding: a frame with a background colour, corner radius, elevation and
// content padding (kept as state; nothing is drawn).
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace AndroidX.CardView.Widget
{
    public partial class CardView : FrameLayout
    {
        /// <summary>
        /// Elevation, radius, background colour and content padding are only stored. Unlike the
        /// AndroidX CardView, content padding does not move the children, and nothing draws a
        /// shadow or rounded corners.
        /// </summary>
        private float _cardElevation;

        public CardView(Context context) : this(context, null)
        {
        }

        public CardView(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public CardView(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public virtual float CardElevation
        {
            get => _cardElevation;
            set => _cardElevation = value;
        }

        public virtual float Radius { get; set; }

        public ColorStateList? CardBackgroundColor { get; private set; }

        public virtual void SetCardBackgroundColor(int color) => CardBackgroundColor = ColorStateList.ValueOf(new Color(color));

        public int ContentPaddingLeft { get; private set; }

        public int ContentPaddingTop { get; private set; }

        public int ContentPaddingRight { get; private set; }

        public int ContentPaddingBottom { get; private set; }

        public virtual void SetContentPadding(int left, int top, int right, int bottom)
        {
            ContentPaddingLeft = left;
            ContentPaddingTop = top;
            ContentPaddingRight = right;
            ContentPaddingBottom = bottom;
            RequestLayout();
        }
    }
}
