using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Components.Droid.ControlHelpers.Paging
{
    /// <summary>
    /// Page indicator: one dot per page in a row, the dot of the current page selected.
    /// </summary>
    public class PagerControl : LinearLayout
    {
        private int _currentPageIndex;

        public PagerControl(Context context)
            : this(context, null)
        {
        }

        public PagerControl(Context context, IAttributeSet? attrs)
            : base(context, attrs)
        {
            Orientation = Orientation.Horizontal;
        }

        /// <summary>
        /// Setting the count rebuilds the dots; the current index is kept when it is still a page.
        /// </summary>
        public int PageCount
        {
            get => ChildCount;
            set
            {
                RemoveAllViews();
                for (var i = 0; i < value; i++)
                {
                    var dot = new View(Context);
                    dot.SetBackgroundResource(Resource.Drawable.pager_dot);
                    AddView(dot);
                }

                CurrentPageIndex = System.Math.Min(_currentPageIndex, System.Math.Max(0, value - 1));
            }
        }

        /// <summary>
        /// Selects the dot of this page and clears the others.
        /// </summary>
        public int CurrentPageIndex
        {
            get => _currentPageIndex;
            set
            {
                _currentPageIndex = value;
                for (var i = 0; i < ChildCount; i++)
                    GetChildAt(i)!.Selected = i == value;
            }
        }
    }
}
