// Stand-in for the AndroidX.Core.Widget binding: NestedScrollView, a frame with a scroll offset.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidX.Core.Widget
{
    public partial class NestedScrollView : FrameLayout
    {
        protected NestedScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public NestedScrollView(Context context) : this(context, null)
        {
        }

        public NestedScrollView(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public NestedScrollView(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public virtual bool FillViewport { get; set; }

        public virtual bool SmoothScrollingEnabled { get; set; } = true;

        public void SmoothScrollTo(int x, int y) => ScrollTo(x, y);

        public virtual bool FullScroll(FocusSearchDirection direction)
        {
            ScrollTo(ScrollX, direction == FocusSearchDirection.Down ? Math.Max(0, (GetChildAt(0)?.Height ?? 0) - Height) : 0);
            return true;
        }
    }
}
