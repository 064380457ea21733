/*
 * Extends CardView with fixed design-system styling applied in every constructor: a white
 * background, a ripple foreground, a large corner radius, equal regular padding on all four sides,
 * and no clipping of children or padding. Elevation comes from a shadow dimension that is read
 * once per instance and then cached.
 */
using AndroidX.CardView.Widget;
using Android.Content;
using Android.Util;
using static AndroidX.Core.Content.ContextCompat;
using static Android.Resource.Drawable;
using static Prirotra.MobileDesignSystem.Android.Resource.Color;
using static Prirotra.MobileDesignSystem.Android.Resource.Dimension;

namespace Prirotra.MobileDesignSystem.Android
{
    public class MdsCard : CardView
    {
        public MdsCard(Context context) : base(context)
        {
            Init();
        }

        public MdsCard(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init();
        }

        public MdsCard(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Init();
        }

        /// <summary>
        /// The getter resolves the shadow dimension on first read and returns the cached value
        /// afterwards, so the elevation reported is always that dimension.
        /// </summary>
        public override float CardElevation => _cardElevation ??= Resources.GetDimension(mds_shadow_light);

        private void Init()
        {
            SetCardBackgroundColor(GetColor(Context, mds_white));
            Foreground = GetDrawable(Context, Resource.Drawable._mds_card_foreground_ripple);
            Radius = Resources.GetDimensionPixelSize(mds_radius_large);

            // The dimension is truncated to whole pixels by the cast, so 16.75 px becomes 16 px of
            // padding on each side.
            var contentPadding = (int) Resources.GetDimension(mds_size_regular);
            SetContentPadding(contentPadding, contentPadding, contentPadding, contentPadding);

            // With both clip flags off, content and the ripple may draw into the padding and
            // beyond the card's bounds.
            SetClipChildren(false);
            SetClipToPadding(false);
        }

        private float? _cardElevation;
    }
}
