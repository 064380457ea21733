// Stand-in for the AndroidX.AppCompat.Widget binding: the AppCompat variants of the framework widgets (same
// behaviour here) and Toolbar.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidX.AppCompat.Widget
{
    public partial class AppCompatTextView : TextView
    {
        /// <summary>
        /// Each AppCompat widget here only forwards its constructors to the framework widget it
        /// extends and adds no tinting or other AppCompat behaviour. Toolbar measures and places
        /// its children as a frame rather than arranging a navigation button, title and menu.
        /// </summary>
        protected AppCompatTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public AppCompatTextView(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
        }

        public AppCompatTextView(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }

    public partial class AppCompatEditText : EditText
    {
        public AppCompatEditText(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }

    public partial class AppCompatButton : Button
    {
        public AppCompatButton(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }

    public partial class AppCompatCheckBox : CheckBox
    {
        public AppCompatCheckBox(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }

    public partial class AppCompatImageButton : ImageButton
    {
        public AppCompatImageButton(Context context) : base(context)
        {
        }

        public AppCompatImageButton(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }

    /// <summary>An app bar, laid out as a frame.</summary>
    public partial class Toolbar : ViewGroup
    {
        protected Toolbar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Toolbar(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) => MeasureAsFrame(widthMeasureSpec, heightMeasureSpec);

        protected override void OnLayout(bool changed, int l, int t, int r, int b) => LayoutAsFrame();
    }
}
