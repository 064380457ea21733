// Stand-in for Mono.Android's Android.Widget layouts: FrameLayout (children stacked at their margins),
// LinearLayout (children one after another, vertically or horizontally), RelativeLayout (laid out as a frame),
// ScrollView/HorizontalScrollView (frames); each with its own LayoutParams.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;
using AttrR = Android.Resource.Attribute;

namespace Android.Widget
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    public partial class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : this(context, null)
        {
        }

        public FrameLayout(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public FrameLayout(Context context, IAttributeSet? attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public FrameLayout(Context context, IAttributeSet? attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) => MeasureAsFrame(widthMeasureSpec, heightMeasureSpec);

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom) => LayoutAsFrame();

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet? attrs) => new LayoutParams(Context, attrs);

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams? p) =>
            p is MarginLayoutParams m ? new LayoutParams(m) : new LayoutParams(p!);

        protected override bool CheckLayoutParams(ViewGroup.LayoutParams? p) => p is LayoutParams;

        public new partial class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(int width, int height, GravityFlags gravity) : base(width, height)
            {
                Gravity = gravity;
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
                if (source is LayoutParams f)
                    Gravity = f.Gravity;
            }

            public LayoutParams(MarginLayoutParams source) : base(source)
            {
                if (source is LayoutParams f)
                    Gravity = f.Gravity;
            }

            public LayoutParams(Context c, IAttributeSet? attrs) : base(c, attrs)
            {
                using var a = c.ObtainStyledAttributes(attrs, new[] { AttrR.LayoutGravity });
                Gravity = (GravityFlags)a.GetInt(0, -1);
                a.Recycle();
            }

            public GravityFlags Gravity { get; set; } = (GravityFlags)(-1);
        }
    }

    public partial class LinearLayout : ViewGroup
    {
        private Orientation _orientation;

        public LinearLayout(Context context) : this(context, null)
        {
        }

        public LinearLayout(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public LinearLayout(Context context, IAttributeSet? attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public LinearLayout(Context context, IAttributeSet? attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
            using var a = context.ObtainStyledAttributes(attrs, new[] { AttrR.Orientation, AttrR.Gravity }, defStyleAttr, defStyleRes);
            _orientation = (Orientation)a.GetInt(0, 0);
            if (a.HasValue(1))
                Gravity = (GravityFlags)a.GetInt(1, 0);
            a.Recycle();
        }

        public virtual Orientation Orientation
        {
            get => _orientation;
            set
            {
                _orientation = value;
                RequestLayout();
            }
        }

        public virtual GravityFlags Gravity { get; set; } = GravityFlags.Start | GravityFlags.Top;


        /// <summary>
        /// Weight is stored in LayoutParams but never used here, so spare space is not shared out
        /// among weighted children as Android's LinearLayout does.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            var vertical = _orientation == Orientation.Vertical;
            int used = 0, cross = 0;
            for (var i = 0; i < ChildCount; i++)
            {
                var child = GetChildAt(i)!;
                if (child.Visibility == ViewStates.Gone)
                    continue;
                if (vertical)
                    MeasureChildWithMargins(child, widthMeasureSpec, 0, heightMeasureSpec, used);
                else
                    MeasureChildWithMargins(child, widthMeasureSpec, used, heightMeasureSpec, 0);
                var m = child.LayoutParameters as MarginLayoutParams;
                int mainMargins = vertical ? (m?.TopMargin ?? 0) + (m?.BottomMargin ?? 0) : (m?.LeftMargin ?? 0) + (m?.RightMargin ?? 0);
                int crossMargins = vertical ? (m?.LeftMargin ?? 0) + (m?.RightMargin ?? 0) : (m?.TopMargin ?? 0) + (m?.BottomMargin ?? 0);
                used += (vertical ? child.MeasuredHeight : child.MeasuredWidth) + mainMargins;
                cross = Math.Max(cross, (vertical ? child.MeasuredWidth : child.MeasuredHeight) + crossMargins);
            }

            int w = vertical ? cross : used, h = vertical ? used : cross;
            w = Math.Max(w + PaddingLeft + PaddingRight, SuggestedMinimumWidth);
            h = Math.Max(h + PaddingTop + PaddingBottom, SuggestedMinimumHeight);
            SetMeasuredDimension(ResolveSize(w, widthMeasureSpec), ResolveSize(h, heightMeasureSpec));
        }

        /// <summary>
        /// Each child is placed at the start edge plus its margins. Neither the layout's Gravity
        /// nor a child's layout gravity moves it, unlike Android's LinearLayout, which honours
        /// both.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            var vertical = _orientation == Orientation.Vertical;
            var offset = vertical ? PaddingTop : PaddingLeft;
            for (var i = 0; i < ChildCount; i++)
            {
                var child = GetChildAt(i)!;
                if (child.Visibility == ViewStates.Gone)
                    continue;
                var m = child.LayoutParameters as MarginLayoutParams;
                if (vertical)
                {
                    offset += m?.TopMargin ?? 0;
                    var left = PaddingLeft + (m?.LeftMargin ?? 0);
                    child.Layout(left, offset, left + child.MeasuredWidth, offset + child.MeasuredHeight);
                    offset += child.MeasuredHeight + (m?.BottomMargin ?? 0);
                }
                else
                {
                    offset += m?.LeftMargin ?? 0;
                    var top = PaddingTop + (m?.TopMargin ?? 0);
                    child.Layout(offset, top, offset + child.MeasuredWidth, top + child.MeasuredHeight);
                    offset += child.MeasuredWidth + (m?.RightMargin ?? 0);
                }
            }
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() =>
            _orientation == Orientation.Vertical
                ? new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
                : new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet? attrs) => new LayoutParams(Context, attrs);

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams? p) =>
            p is MarginLayoutParams m ? new LayoutParams(m) : new LayoutParams(p!);

        protected override bool CheckLayoutParams(ViewGroup.LayoutParams? p) => p is LayoutParams;

        public new partial class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
                if (source is LayoutParams l)
                {
                    Weight = l.Weight;
                    Gravity = l.Gravity;
                }
            }

            public LayoutParams(MarginLayoutParams source) : base(source)
            {
                if (source is LayoutParams l)
                {
                    Weight = l.Weight;
                    Gravity = l.Gravity;
                }
            }

            public LayoutParams(Context c, IAttributeSet? attrs) : base(c, attrs)
            {
                using var a = c.ObtainStyledAttributes(attrs, new[] { AttrR.LayoutWeight, AttrR.LayoutGravity });
                Weight = a.GetFloat(0, 0f);
                Gravity = (GravityFlags)a.GetInt(1, -1);
                a.Recycle();
            }

            public float Weight { get; set; }

            public GravityFlags Gravity { get; set; } = (GravityFlags)(-1);
        }
    }

    public partial class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : this(context, null)
        {
        }

        public RelativeLayout(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public RelativeLayout(Context context, IAttributeSet? attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public RelativeLayout(Context context, IAttributeSet? attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        /// <summary>
        /// Children are measured and placed as in a FrameLayout. RelativeLayout's positioning
        /// rules, such as above, below and align parent, are not applied, unlike on Android.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) => MeasureAsFrame(widthMeasureSpec, heightMeasureSpec);

        protected override void OnLayout(bool changed, int l, int t, int r, int b) => LayoutAsFrame();

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet? attrs) => new LayoutParams(Context, attrs);

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() =>
            new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams? p) =>
            p is MarginLayoutParams m ? new LayoutParams(m) : new LayoutParams(p!);

        protected override bool CheckLayoutParams(ViewGroup.LayoutParams? p) => p is LayoutParams;

        public new partial class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
            }

            public LayoutParams(MarginLayoutParams source) : base(source)
            {
            }

            /// <summary>
            /// Nothing beyond what the base constructor reads is taken from the attributes;
            /// Android's version also reads rules such as layout_below and layout_alignParentTop
            /// here.
            /// </summary>
            public LayoutParams(Context c, IAttributeSet? attrs) : base(c, attrs)
            {
            }
        }
    }

    public partial class ScrollView : FrameLayout
    {
        public ScrollView(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public ScrollView(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

    }

    public partial class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : this(context, null)
        {
        }

        public HorizontalScrollView(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public HorizontalScrollView(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }
}
