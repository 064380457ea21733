// Stand-in for the AndroidX.Core.Widget binding: NestedScrollView, a frame (scroll offsets are View's).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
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
    }
}
