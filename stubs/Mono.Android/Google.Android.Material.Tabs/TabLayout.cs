// Stand-in for the Material Components binding's Google.Android.Material.Tabs namespace, which the code imports
// (Chips) without using a member of it: TabLayout as a plain horizontal scroll view.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Google.Android.Material.Tabs
{
    public partial class TabLayout : HorizontalScrollView
    {
        public TabLayout(Context context) : base(context)
        {
        }

        public TabLayout(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
        }
    }
}
