// Stand-in for the AndroidX.Core.Widget binding: NestedScrollView, a frame.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace AndroidX.Core.Widget
{
    public partial class NestedScrollView : FrameLayout
    {
        public NestedScrollView(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        /// <summary>
        /// This stub does not scroll, unlike AndroidX.
        /// </summary>
        public NestedScrollView(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }
}
