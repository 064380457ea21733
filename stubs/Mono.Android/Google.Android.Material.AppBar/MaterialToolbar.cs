// Stand-in for the Material Components binding's MaterialToolbar (a Toolbar here).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using AndroidX.AppCompat.Widget;

namespace Google.Android.Material.AppBar
{
    public partial class MaterialToolbar : Toolbar
    {
        protected MaterialToolbar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public MaterialToolbar(Context context) : this(context, null)
        {
        }

        /// <summary>
        /// Passes 0 as the default style attribute here; Material's two-argument constructor passes
        /// its toolbarStyle theme attribute.
        /// </summary>
        public MaterialToolbar(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public MaterialToolbar(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }
}
