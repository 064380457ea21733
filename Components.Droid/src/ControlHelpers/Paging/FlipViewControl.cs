using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Object = Java.Lang.Object;

namespace Components.Droid.ControlHelpers.Paging
{
    /// <summary>
    /// A pager with exactly two pages, the front (Page1) and the back (Page2) of a card. Callers
    /// add their content to the pages; a swipe flips between them and the pager's own events
    /// (CurrentItem, PageScrollStateChanged) report which side shows.
    /// </summary>
    public class FlipViewControl : ViewPager
    {
        public FlipViewControl(Context context)
            : this(context, null)
        {
        }

        public FlipViewControl(Context context, IAttributeSet? attrs)
            : base(context, attrs)
        {
            Page1 = new FrameLayout(context);
            Page2 = new FrameLayout(context);
            Adapter = new PagesAdapter(Page1, Page2);
        }

        /// <summary>The front page.</summary>
        public ViewGroup Page1 { get; }

        /// <summary>The back page.</summary>
        public ViewGroup Page2 { get; }

        /// <summary>
        /// Hands the pager the two fixed page views; each page is its own item object.
        /// </summary>
        private sealed class PagesAdapter : PagerAdapter
        {
            private readonly View[] _pages;

            public PagesAdapter(params View[] pages) => _pages = pages;

            public override int Count => _pages.Length;

            public override bool IsViewFromObject(View view, Object @object) => view == @object;

            public override Object InstantiateItem(ViewGroup container, int position)
            {
                var page = _pages[position];
                container.AddView(page);
                return page;
            }

            public override void DestroyItem(ViewGroup container, int position, Object @object) =>
                container.RemoveView((View)@object);
        }
    }
}
