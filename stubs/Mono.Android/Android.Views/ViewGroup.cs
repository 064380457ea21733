// Stand-in for Mono.Android's Android.Views.ViewGroup and its layout params: an ordered list of child views with
// parent links, hierarchy events, attachment, focus and visibility passed down, lookups through the subtree,
// and the measuring helpers (child measure specs from layout params) the layouts use.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using AttrR = Android.Resource.Attribute;

namespace Android.Views
{
    public partial interface IViewParent : IJavaObject
    {
        void RequestDisallowInterceptTouchEvent(bool disallowIntercept);
    }

    public partial interface IViewManager : IJavaObject
    {
    }

    public abstract partial class ViewGroup : View, IViewParent, IViewManager
    {
        private readonly List<View> _children = new();
        private IOnHierarchyChangeListener? _hierarchyListener;
        private bool _disallowIntercept;

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ViewGroup(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
        }

        public ViewGroup(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public ViewGroup(Context context, IAttributeSet? attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        public int ChildCount => _children.Count;

        public View? GetChildAt(int index) => index < 0 || index >= _children.Count ? null : _children[index];

        public int IndexOfChild(View? child) => child == null ? -1 : _children.IndexOf(child);

        public IReadOnlyList<View> Children => _children;

        public virtual bool ClipChildren { get; private set; } = true;

        public virtual bool ClipToPadding { get; private set; } = true;

        public virtual void SetClipChildren(bool clipChildren) => ClipChildren = clipChildren;

        public virtual void SetClipToPadding(bool clipToPadding) => ClipToPadding = clipToPadding;

        public virtual bool TouchscreenBlocksFocus { get; set; }

        public virtual DescendantFocusability DescendantFocusability { get; set; } = DescendantFocusability.BeforeDescendants;

        public bool DisallowsInterceptTouchEvent => _disallowIntercept;

        // ---- adding and removing ------------------------------------------------------------------------

        public virtual void AddView(View? child) => AddView(child, -1);

        public virtual void AddView(View? child, int index)
        {
            if (child == null)
                throw new Java.Lang.IllegalArgumentException("Cannot add a null child view to a ViewGroup");
            var p = child.LayoutParameters ?? GenerateDefaultLayoutParams()
                ?? throw new Java.Lang.IllegalArgumentException("generateDefaultLayoutParams() cannot return null");
            AddView(child, index, p);
        }

        public virtual void AddView(View? child, LayoutParams? @params) => AddView(child, -1, @params);

        public virtual void AddView(View? child, int index, LayoutParams? @params)
        {
            if (child == null)
                throw new Java.Lang.IllegalArgumentException("Cannot add a null child view to a ViewGroup");
            RequestLayout();
            AddViewInner(child, index, @params ?? throw new Java.Lang.NullPointerException("params"));
        }

        protected bool AddViewInLayout(View child, int index, LayoutParams @params)
        {
            AddViewInner(child, index, @params);
            return true;
        }

        private void AddViewInner(View child, int index, LayoutParams @params)
        {
            if (child.Parent != null)
                throw new Java.Lang.IllegalStateException(
                    "The specified child already has a parent. You must call removeView() on the child's parent first.");
            if (!CheckLayoutParams(@params))
                @params = GenerateLayoutParams(@params);
            child.SetLayoutParamsInternal(@params);
            // An index past the end appends the child here; Android throws
            // IndexOutOfBoundsException for it, and there only a negative index means the end.
            if (index < 0 || index > _children.Count)
                index = _children.Count;
            _children.Insert(index, child);
            child._parent = this;
            if (IsAttachedToWindow)
                child.DispatchAttachedToWindow(WindowToken!);
            OnViewAdded(child);
            _hierarchyListener?.OnChildViewAdded(this, child);
        }

        public virtual void OnViewAdded(View? child)
        {
        }

        public virtual void OnViewRemoved(View? child)
        {
        }

        public virtual void RemoveView(View? view)
        {
            var index = IndexOfChild(view);
            if (index >= 0)
                RemoveViewAt(index);
        }

        public virtual void RemoveViewAt(int index)
        {
            RemoveViewInternal(index);
            RequestLayout();
        }

        public virtual void RemoveAllViews()
        {
            RemoveAllViewsInLayout();
            RequestLayout();
        }

        public virtual void RemoveAllViewsInLayout()
        {
            for (var i = _children.Count - 1; i >= 0; i--)
                RemoveViewInternal(i);
        }

        private void RemoveViewInternal(int index)
        {
            var child = _children[index];
            child.ClearFocusInside();
            if (child.IsAttachedToWindow)
                child.DispatchDetachedFromWindow();
            _children.RemoveAt(index);
            child._parent = null;
            // OnViewRemoved is the only notice of a removal: the hierarchy listener has no removal
            // callback in this stub and is not told, while Android also calls its
            // onChildViewRemoved.
            OnViewRemoved(child);
        }

        public event EventHandler<ChildViewAddedEventArgs>? ChildViewAdded
        {
            add => HierarchyImplementor().Added += value;
            remove
            {
                if (_hierarchyListener is HierarchyChangeImplementor impl)
                    impl.Added -= value;
            }
        }

        private HierarchyChangeImplementor HierarchyImplementor()
        {
            if (_hierarchyListener is not HierarchyChangeImplementor impl)
            {
                impl = new HierarchyChangeImplementor(this);
                _hierarchyListener = impl;
            }

            return impl;
        }

        // ---- layout params ------------------------------------------------------------------------------

        protected virtual LayoutParams GenerateDefaultLayoutParams() => new(LayoutParams.WrapContent, LayoutParams.WrapContent);

        public virtual LayoutParams GenerateLayoutParams(IAttributeSet? attrs) => new(Context, attrs);

        protected virtual LayoutParams GenerateLayoutParams(LayoutParams? p) => p!;

        protected virtual bool CheckLayoutParams(LayoutParams? p) => p != null;

        // ---- tree-wide dispatch -------------------------------------------------------------------------

        internal override View? FindViewTraversal(int id)
        {
            if (id == Id)
                return this;
            foreach (var child in _children)
            {
                var v = child.FindViewTraversal(id);
                if (v != null)
                    return v;
            }

            return null;
        }

        internal override void DispatchAttachedToWindow(IBinder token)
        {
            base.DispatchAttachedToWindow(token);
            foreach (var child in _children.ToArray())
                child.DispatchAttachedToWindow(token);
        }

        internal override void DispatchDetachedFromWindow()
        {
            foreach (var child in _children.ToArray())
                child.DispatchDetachedFromWindow();
            base.DispatchDetachedFromWindow();
        }

        internal override void DispatchVisibilityChanged(View changedView, ViewStates visibility)
        {
            base.DispatchVisibilityChanged(changedView, visibility);
            foreach (var child in _children.ToArray())
                child.DispatchVisibilityChanged(changedView, visibility);
        }

        public override bool HasFocus => IsFocused || FindFocus() != null;

        public override View? FindFocus()
        {
            if (IsFocused)
                return this;
            foreach (var child in _children)
            {
                var f = child.FindFocus();
                if (f != null)
                    return f;
            }

            return null;
        }

        /// <summary>As Android's default (focus before descendants): this view if it can take focus, else the first child that does.</summary>
        public override bool RequestFocus(FocusSearchDirection direction, Android.Graphics.Rect? previouslyFocusedRect)
        {
            switch (DescendantFocusability)
            {
                case DescendantFocusability.BlockDescendants:
                    return RequestFocusNoSearch(direction, previouslyFocusedRect);
                case DescendantFocusability.AfterDescendants:
                    return RequestChildFocus(direction, previouslyFocusedRect) || RequestFocusNoSearch(direction, previouslyFocusedRect);
                default:
                    return RequestFocusNoSearch(direction, previouslyFocusedRect) || RequestChildFocus(direction, previouslyFocusedRect);
            }
        }

        private bool RequestChildFocus(FocusSearchDirection direction, Android.Graphics.Rect? rect)
        {
            if (Visibility != ViewStates.Visible)
                return false;
            // Children are tried first to last for every direction; Android's
            // onRequestFocusInDescendants starts from the last child for backward directions.
            foreach (var child in _children)
                if (child.Visibility == ViewStates.Visible && child.RequestFocus(direction, rect))
                    return true;
            return false;
        }

        // ---- touch --------------------------------------------------------------------------------------

        public virtual bool OnInterceptTouchEvent(MotionEvent? ev) => false;

        public virtual void RequestDisallowInterceptTouchEvent(bool disallowIntercept)
        {
            _disallowIntercept = disallowIntercept;
            (Parent as IViewParent)?.RequestDisallowInterceptTouchEvent(disallowIntercept);
        }

        /// <summary>Unless intercepted, offers the event to the topmost visible child under the point, then to itself.</summary>
        public override bool DispatchTouchEvent(MotionEvent? e)
        {
            if (e == null)
                return false;
            if (e.ActionMasked == MotionEventActions.Down)
                _disallowIntercept = false;
            var intercepted = !_disallowIntercept && OnInterceptTouchEvent(e);
            if (!intercepted)
            {
                // Every event, moves and up included, is hit-tested afresh and handed to the child
                // unchanged; Android sends a gesture's later events to the child that took its
                // down, with the coordinates offset into that child.
                for (var i = _children.Count - 1; i >= 0; i--)
                {
                    var child = _children[i];
                    if (child.Visibility != ViewStates.Visible)
                        continue;
                    var x = e.GetX() - Left;
                    var y = e.GetY() - Top;
                    if (x < child.Left || x >= child.Right || y < child.Top || y >= child.Bottom)
                        continue;
                    if (child.DispatchTouchEvent(e))
                        return true;
                }
            }

            return base.DispatchTouchEvent(e);
        }

        // ---- measure and layout helpers -----------------------------------------------------------------

        protected abstract override void OnLayout(bool changed, int l, int t, int r, int b);

        protected virtual void MeasureChildWithMargins(View child, int parentWidthMeasureSpec, int widthUsed, int parentHeightMeasureSpec, int heightUsed)
        {
            // A child without layout params gets default ones, and params without margins count as
            // zero margins; Android casts the child's params to MarginLayoutParams and throws when
            // they are not.
            var lp = child.LayoutParameters ?? GenerateDefaultLayoutParams();
            var m = lp as MarginLayoutParams;
            child.Measure(
                GetChildMeasureSpec(parentWidthMeasureSpec, PaddingLeft + PaddingRight + (m?.LeftMargin ?? 0) + (m?.RightMargin ?? 0) + widthUsed, lp.Width),
                GetChildMeasureSpec(parentHeightMeasureSpec, PaddingTop + PaddingBottom + (m?.TopMargin ?? 0) + (m?.BottomMargin ?? 0) + heightUsed, lp.Height));
        }

        public static int GetChildMeasureSpec(int spec, int padding, int childDimension)
        {
            var specMode = MeasureSpec.GetMode(spec);
            var size = Math.Max(0, MeasureSpec.GetSize(spec) - padding);
            int resultSize;
            MeasureSpecMode resultMode;
            if (childDimension >= 0)
            {
                resultSize = childDimension;
                resultMode = MeasureSpecMode.Exactly;
            }
            else if (childDimension == LayoutParams.MatchParent)
            {
                // An unspecified parent gives the child size 0 here, in this case and the
                // wrap_content case below; Android passes the remaining size as a hint with the
                // unspecified mode, except for apps targeting old API levels.
                resultSize = specMode == MeasureSpecMode.Unspecified ? 0 : size;
                resultMode = specMode;
            }
            else
            {
                // Any negative dimension other than match_parent is treated as wrap_content here;
                // Android gives such a value size 0 with the unspecified mode.
                resultSize = specMode == MeasureSpecMode.Unspecified ? 0 : size;
                resultMode = specMode == MeasureSpecMode.Unspecified ? MeasureSpecMode.Unspecified : MeasureSpecMode.AtMost;
            }

            return MeasureSpec.MakeMeasureSpec(resultSize, resultMode);
        }

        /// <summary>Sizes itself around its children, each laid out at its margins (what FrameLayout does).</summary>
        internal void MeasureAsFrame(int widthMeasureSpec, int heightMeasureSpec)
        {
            int maxW = 0, maxH = 0;
            foreach (var child in _children)
            {
                if (child.Visibility == ViewStates.Gone)
                    continue;
                MeasureChildWithMargins(child, widthMeasureSpec, 0, heightMeasureSpec, 0);
                var m = child.LayoutParameters as MarginLayoutParams;
                maxW = Math.Max(maxW, child.MeasuredWidth + (m?.LeftMargin ?? 0) + (m?.RightMargin ?? 0));
                maxH = Math.Max(maxH, child.MeasuredHeight + (m?.TopMargin ?? 0) + (m?.BottomMargin ?? 0));
            }

            maxW = Math.Max(maxW + PaddingLeft + PaddingRight, SuggestedMinimumWidth);
            maxH = Math.Max(maxH + PaddingTop + PaddingBottom, SuggestedMinimumHeight);
            SetMeasuredDimension(ResolveSize(maxW, widthMeasureSpec), ResolveSize(maxH, heightMeasureSpec));
        }

        internal void LayoutAsFrame()
        {
            foreach (var child in _children)
            {
                if (child.Visibility == ViewStates.Gone)
                    continue;
                var m = child.LayoutParameters as MarginLayoutParams;
                var l = PaddingLeft + (m?.LeftMargin ?? 0);
                var t = PaddingTop + (m?.TopMargin ?? 0);
                child.Layout(l, t, l + child.MeasuredWidth, t + child.MeasuredHeight);
            }
        }

        // ---- nested types -------------------------------------------------------------------------------

        public partial interface IOnHierarchyChangeListener : IJavaObject
        {
            void OnChildViewAdded(View? parent, View? child);
        }

        private sealed class HierarchyChangeImplementor : Java.Lang.Object, IOnHierarchyChangeListener
        {
            private readonly ViewGroup _sender;
            public EventHandler<ChildViewAddedEventArgs>? Added;

            public HierarchyChangeImplementor(ViewGroup sender) => _sender = sender;

            public void OnChildViewAdded(View? parent, View? child) => Added?.Invoke(_sender, new ChildViewAddedEventArgs(parent, child));
        }

        public partial class ChildViewAddedEventArgs : EventArgs
        {
            public ChildViewAddedEventArgs(View? parent, View? child)
            {
                Parent = parent;
                Child = child;
            }

            public View? Parent { get; }

            public View? Child { get; }
        }

        public partial class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public LayoutParams(LayoutParams source)
            {
                Width = source.Width;
                Height = source.Height;
            }

            /// <summary>Reads android:layout_width/height (a missing one counts as wrap_content).</summary>
            public LayoutParams(Context c, IAttributeSet? attrs)
            {
                // Android throws, asking for the attribute, when layout_width or layout_height is
                // absent, instead of falling back.
                using var a = c.ObtainStyledAttributes(attrs, new[] { AttrR.LayoutWidth, AttrR.LayoutHeight });
                Width = a.GetLayoutDimension(0, WrapContent);
                Height = a.GetLayoutDimension(1, WrapContent);
                a.Recycle();
            }

            public virtual int Width { get; set; }

            public virtual int Height { get; set; }
        }

        public partial class MarginLayoutParams : LayoutParams
        {
            private int? _marginStart;
            private int? _marginEnd;

            public MarginLayoutParams(int width, int height) : base(width, height)
            {
            }

            public MarginLayoutParams(LayoutParams source) : base(source)
            {
                if (source is MarginLayoutParams m)
                    CopyMarginsFrom(m);
            }

            public MarginLayoutParams(MarginLayoutParams source) : base(source)
            {
                CopyMarginsFrom(source);
            }

            /// <summary>Reads layout_width/height and the layout_margin* attributes (start/end count as left/right).</summary>
            public MarginLayoutParams(Context c, IAttributeSet? attrs) : base(c, attrs)
            {
                using var a = c.ObtainStyledAttributes(attrs, new[]
                {
                    AttrR.LayoutMargin, AttrR.LayoutMarginLeft, AttrR.LayoutMarginTop, AttrR.LayoutMarginRight,
                    AttrR.LayoutMarginBottom, AttrR.LayoutMarginStart, AttrR.LayoutMarginEnd,
                });
                if (a.HasValue(0))
                {
                    var m = a.GetDimensionPixelSize(0, 0);
                    SetMargins(m, m, m, m);
                }

                // Per-side margins read here override android:layout_margin; in Android a
                // non-negative layout_margin wins and the per-side, start and end attributes are
                // then ignored. The horizontal and vertical margin attributes are not read here.
                if (a.HasValue(1)) LeftMargin = a.GetDimensionPixelSize(1, 0);
                if (a.HasValue(2)) TopMargin = a.GetDimensionPixelSize(2, 0);
                if (a.HasValue(3)) RightMargin = a.GetDimensionPixelSize(3, 0);
                if (a.HasValue(4)) BottomMargin = a.GetDimensionPixelSize(4, 0);
                if (a.HasValue(5)) MarginStart = a.GetDimensionPixelSize(5, 0);
                if (a.HasValue(6)) MarginEnd = a.GetDimensionPixelSize(6, 0);
                a.Recycle();
            }

            private void CopyMarginsFrom(MarginLayoutParams m)
            {
                LeftMargin = m.LeftMargin;
                TopMargin = m.TopMargin;
                RightMargin = m.RightMargin;
                BottomMargin = m.BottomMargin;
                _marginStart = m._marginStart;
                _marginEnd = m._marginEnd;
            }

            public virtual int LeftMargin { get; set; }

            public virtual int TopMargin { get; set; }

            public virtual int RightMargin { get; set; }

            public virtual int BottomMargin { get; set; }

            /// <summary>Left-to-right: start is the left margin unless set on its own.</summary>
            public virtual int MarginStart
            {
                get => _marginStart ?? LeftMargin;
                set
                {
                    _marginStart = value;
                    LeftMargin = value;
                }
            }

            public virtual int MarginEnd
            {
                get => _marginEnd ?? RightMargin;
                set
                {
                    _marginEnd = value;
                    RightMargin = value;
                }
            }

            public virtual void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left;
                TopMargin = top;
                RightMargin = right;
                BottomMargin = bottom;
                _marginStart = null;
                _marginEnd = null;
            }
        }
    }
}
