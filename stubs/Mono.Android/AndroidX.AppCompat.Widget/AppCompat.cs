// Stand-in for the AndroidX.AppCompat.Widget binding: the AppCompat variants of the framework widgets (same
// behaviour here) and Toolbar (title, subtitle, navigation button with its click).
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidX.AppCompat.Widget
{
    public partial class AppCompatTextView : TextView
    {
        protected AppCompatTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public AppCompatTextView(Context context) : base(context)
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
        protected AppCompatEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public AppCompatEditText(Context context) : base(context)
        {
        }

        public AppCompatEditText(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
        }

        public AppCompatEditText(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }

    public partial class AppCompatButton : Button
    {
        protected AppCompatButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public AppCompatButton(Context context) : base(context)
        {
        }

        public AppCompatButton(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
        }

        public AppCompatButton(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }

    public partial class AppCompatCheckBox : CheckBox
    {
        protected AppCompatCheckBox(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public AppCompatCheckBox(Context context) : base(context)
        {
        }

        public AppCompatCheckBox(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
        }

        public AppCompatCheckBox(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }

    public partial class SwitchCompat : CompoundButton
    {
        public SwitchCompat(Context context) : base(context)
        {
        }

        public SwitchCompat(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
        }

        public SwitchCompat(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }

    public partial class AppCompatImageView : ImageView
    {
        protected AppCompatImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public AppCompatImageView(Context context) : base(context)
        {
        }

        public AppCompatImageView(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
        }

        public AppCompatImageView(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }

    public partial class AppCompatImageButton : ImageButton
    {
        protected AppCompatImageButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public AppCompatImageButton(Context context) : base(context)
        {
        }

        public AppCompatImageButton(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
        }

        public AppCompatImageButton(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }

    /// <summary>An app bar: a title/subtitle pair and a navigation button whose click reaches the navigation listener.</summary>
    public partial class Toolbar : ViewGroup
    {
        private View.IOnClickListener? _navigationListener;

        protected Toolbar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Toolbar(Context context) : this(context, null)
        {
        }

        public Toolbar(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public Toolbar(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public virtual string? Title { get; set; }

        public virtual string? Subtitle { get; set; }

        public void SetTitle(int resId) => Title = Context.Resources!.GetText(resId);

        public virtual Drawable? NavigationIcon { get; set; }

        public void SetNavigationIcon(int resId) => NavigationIcon = resId == 0 ? null : Context.GetDrawable(resId);

        public virtual string? NavigationContentDescription { get; set; }

        public virtual void SetNavigationOnClickListener(View.IOnClickListener? listener) => _navigationListener = listener;

        public event EventHandler<NavigationClickEventArgs>? NavigationClick
        {
            add
            {
                if (_navigationListener is not NavigationImplementor impl)
                {
                    impl = new NavigationImplementor(this);
                    _navigationListener = impl;
                }

                impl.Handler += value;
            }
            remove
            {
                if (_navigationListener is NavigationImplementor impl)
                    impl.Handler -= value;
            }
        }

        /// <summary>Clicks the navigation button (as a tap on it would).</summary>
        public bool PerformNavigationClick()
        {
            if (_navigationListener == null)
                return false;
            _navigationListener.OnClick(this);
            return true;
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) => MeasureAsFrame(widthMeasureSpec, heightMeasureSpec);

        protected override void OnLayout(bool changed, int l, int t, int r, int b) => LayoutAsFrame();

        private sealed class NavigationImplementor : Java.Lang.Object, View.IOnClickListener
        {
            private readonly Toolbar _sender;
            public EventHandler<NavigationClickEventArgs>? Handler;

            public NavigationImplementor(Toolbar sender) => _sender = sender;

            public void OnClick(View? v) => Handler?.Invoke(_sender, new NavigationClickEventArgs(v));
        }

        public partial class NavigationClickEventArgs : EventArgs
        {
            public NavigationClickEventArgs(View? v)
            {
                V = v;
            }

            public View? V { get; }
        }
    }
}
