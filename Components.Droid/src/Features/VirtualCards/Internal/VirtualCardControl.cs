/*
 * A card view that sets up its own look when constructed: a white background, a ripple foreground,
 * a corner radius and elevation from dimension resources, and no clipping of children or padding.
 */
using Android.Content;
using Android.Content.Res;
using Android.Util;
using AndroidX.Core.Content;
using AndroidX.CardView.Widget;

namespace Components.Droid.Features.VirtualCards.Internal
{
    public class VirtualCardControl : CardView
    {
        public VirtualCardControl(Context context, IAttributeSet? attrs = null) : base(context, attrs)
        {
            Init();
        }

        /// <summary>
        /// Hides the nullable base property behind a non-null one for the Init calls.
        /// </summary>
        Resources Resources => base.Resources!;

        void Init()
        {
            SetCardBackgroundColor(ContextCompat.GetColor(Context, Resource.Color.mds_white));
            Foreground = ContextCompat.GetDrawable(Context, Resource.Drawable._mds_card_foreground_ripple);
            Radius = Resources.GetDimensionPixelSize(Resource.Dimension.virtual_card_corner_radius);
            Elevation = Resources.GetDimension(Resource.Dimension.mds_shadow_light);
            // Turning clipping off lets children and padding draw past the card's bounds.
            SetClipChildren(false);
            SetClipToPadding(false);
        }
    }
}
