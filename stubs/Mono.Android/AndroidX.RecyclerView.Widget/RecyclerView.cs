// Stand-in for the AndroidX.RecyclerView binding: a RecyclerView that, whenever it has an adapter, holds a bound
// holder for every position (created through the adapter, reused by view type, rebuilt on each Notify*), item
// decorations asked for offsets, a LinearLayoutManager stacking rows, and scroll positions.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    public partial class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;
        public const long NoId = -1;
        public const int Horizontal = 0;

        private Adapter? _adapter;
        private LayoutManager? _layout;
        private readonly List<ItemDecoration> _decorations = new();
        private readonly List<ViewHolder> _holders = new();
        private readonly Observer _observer;

        public RecyclerView(Context context) : this(context, null)
        {
        }

        public RecyclerView(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public RecyclerView(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            _observer = new Observer(this);
        }

        public Adapter? GetAdapter() => _adapter;

        public virtual void SetAdapter(Adapter? adapter)
        {
            if (_adapter != null)
            {
                _adapter.UnregisterAdapterDataObserver(_observer);
                _adapter.OnDetachedFromRecyclerView(this);
            }

            RecycleAll();
            _adapter = adapter;
            if (adapter != null)
            {
                adapter.RegisterAdapterDataObserver(_observer);
                adapter.OnAttachedToRecyclerView(this);
            }

            Rebuild();
        }

        public LayoutManager? GetLayoutManager() => _layout;

        public virtual void SetLayoutManager(LayoutManager? layout)
        {
            if (_layout != null)
                _layout.Owner = null;
            _layout = layout;
            if (layout != null)
            {
                if (layout.Owner != null && layout.Owner != this)
                    throw new Java.Lang.IllegalArgumentException("LayoutManager " + layout + " is already attached to a RecyclerView");
                layout.Owner = this;
            }

            RequestLayout();
        }

        public virtual void AddItemDecoration(ItemDecoration decor) => AddItemDecoration(decor, -1);

        public virtual void AddItemDecoration(ItemDecoration decor, int index)
        {
            if (index < 0)
                _decorations.Add(decor);
            else
                _decorations.Insert(index, decor);
            RequestLayout();
        }

        public virtual void RemoveItemDecoration(ItemDecoration decor)
        {
            _decorations.Remove(decor);
            RequestLayout();
        }

        public virtual void ScrollToPosition(int position)
        {
            if (_layout == null)
                return;
            _layout.ScrollToPosition(position);
        }

        public int GetChildAdapterPosition(View child) => GetChildViewHolder(child)?.AbsoluteAdapterPosition ?? NoPosition;

        public ViewHolder? GetChildViewHolder(View? child)
        {
            if (child == null)
                return null;
            if (child.Parent != this)
                throw new Java.Lang.IllegalArgumentException("View " + child + " is not a direct child of " + this);
            return _holders.FirstOrDefault(h => h.ItemView == child);
        }

        private void RecycleAll()
        {
            var adapter = _adapter;
            foreach (var holder in _holders)
                adapter?.OnViewRecycled(holder);
            _holders.Clear();
            RemoveAllViewsInLayout();
        }

        /// <summary>A bound holder per position, in order: holders of the same view type are reused, new ones created.</summary>
        internal void Rebuild()
        {
            var pool = new Dictionary<int, Queue<ViewHolder>>();
            foreach (var h in _holders)
            {
                if (!pool.TryGetValue(h.ItemViewType, out var q))
                    pool[h.ItemViewType] = q = new Queue<ViewHolder>();
                q.Enqueue(h);
            }

            _holders.Clear();
            RemoveAllViewsInLayout();
            var adapter = _adapter;
            if (adapter != null)
            {
                var count = adapter.ItemCount;
                // Every position is bound here, not only those that fit on screen as in the real
                // RecyclerView, so an adapter of 1000 items gets 1000 bound holders and child
                // views on each rebuild.
                for (var position = 0; position < count; position++)
                {
                    var type = adapter.GetItemViewType(position);
                    var holder = pool.TryGetValue(type, out var q) && q.Count > 0 ? q.Dequeue() : adapter.CreateViewHolder(this, type);
                    adapter.BindViewHolder(holder, position);
                    _holders.Add(holder);
                    var lp = holder.ItemView.LayoutParameters;
                    var rlp = lp as LayoutParams ?? (lp is MarginLayoutParams m ? new LayoutParams(m) : lp != null ? new LayoutParams(lp) : (LayoutParams)GenerateDefaultLayoutParams());
                    AddViewInLayout(holder.ItemView, -1, rlp);
                    if (IsAttachedToWindow)
                        adapter.OnViewAttachedToWindow(holder);
                }
            }

            foreach (var leftover in pool.Values.SelectMany(q => q))
                adapter?.OnViewRecycled(leftover);

            var state = new State { ItemCount = _holders.Count };
            foreach (var holder in _holders)
                if (holder.ItemView.LayoutParameters is LayoutParams lp)
                    lp.DecorInsets = Offsets(holder.ItemView, state);
            RequestLayout();
        }

        internal Rect Offsets(View child, State state)
        {
            var total = new Rect();
            foreach (var decoration in _decorations)
            {
                var r = new Rect();
                decoration.GetItemOffsets(r, child, this, state);
                total.Left += r.Left;
                total.Top += r.Top;
                total.Right += r.Right;
                total.Bottom += r.Bottom;
            }

            return total;
        }

        /// <summary>
        /// Measuring and stacking are done by this view itself: any layout manager other than a
        /// horizontal LinearLayoutManager gives a vertical stack, whereas the real RecyclerView
        /// hands measuring and layout to its layout manager.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            var vertical = (_layout as LinearLayoutManager)?.Orientation != Horizontal;
            int used = 0, cross = 0;
            foreach (var child in Children)
            {
                if (child.Visibility == ViewStates.Gone)
                    continue;
                var insets = (child.LayoutParameters as LayoutParams)?.DecorInsets ?? new Rect();
                if (vertical)
                    MeasureChildWithMargins(child, widthMeasureSpec, insets.Left + insets.Right,
                        MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified), 0);
                else
                    MeasureChildWithMargins(child, MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified), 0,
                        heightMeasureSpec, insets.Top + insets.Bottom);
                var m = child.LayoutParameters as MarginLayoutParams;
                if (vertical)
                {
                    used += child.MeasuredHeight + insets.Top + insets.Bottom + (m?.TopMargin ?? 0) + (m?.BottomMargin ?? 0);
                    cross = Math.Max(cross, child.MeasuredWidth + insets.Left + insets.Right + (m?.LeftMargin ?? 0) + (m?.RightMargin ?? 0));
                }
                else
                {
                    used += child.MeasuredWidth + insets.Left + insets.Right + (m?.LeftMargin ?? 0) + (m?.RightMargin ?? 0);
                    cross = Math.Max(cross, child.MeasuredHeight + insets.Top + insets.Bottom + (m?.TopMargin ?? 0) + (m?.BottomMargin ?? 0));
                }
            }

            int w = vertical ? cross : used, h = vertical ? used : cross;
            SetMeasuredDimension(ResolveSize(w + PaddingLeft + PaddingRight, widthMeasureSpec), ResolveSize(h + PaddingTop + PaddingBottom, heightMeasureSpec));
        }

        /// <summary>
        /// ReverseLayout is not read here, so rows are always placed from the start edge, unlike
        /// Android, which lays out a reversed LinearLayoutManager from the end.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            var vertical = (_layout as LinearLayoutManager)?.Orientation != Horizontal;
            var offset = vertical ? PaddingTop : PaddingLeft;
            foreach (var child in Children)
            {
                if (child.Visibility == ViewStates.Gone)
                    continue;
                var insets = (child.LayoutParameters as LayoutParams)?.DecorInsets ?? new Rect();
                var m = child.LayoutParameters as MarginLayoutParams;
                if (vertical)
                {
                    offset += insets.Top + (m?.TopMargin ?? 0);
                    var left = PaddingLeft + insets.Left + (m?.LeftMargin ?? 0);
                    child.Layout(left, offset, left + child.MeasuredWidth, offset + child.MeasuredHeight);
                    offset += child.MeasuredHeight + insets.Bottom + (m?.BottomMargin ?? 0);
                }
                else
                {
                    offset += insets.Left + (m?.LeftMargin ?? 0);
                    var top = PaddingTop + insets.Top + (m?.TopMargin ?? 0);
                    child.Layout(offset, top, offset + child.MeasuredWidth, top + child.MeasuredHeight);
                    offset += child.MeasuredWidth + insets.Right + (m?.RightMargin ?? 0);
                }
            }
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() =>
            _layout?.GenerateDefaultLayoutParams() ?? new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet? attrs) => new LayoutParams(Context, attrs);

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams? p) =>
            p is MarginLayoutParams m ? new LayoutParams(m) : new LayoutParams(p!);

        protected override bool CheckLayoutParams(ViewGroup.LayoutParams? p) => p is LayoutParams;

        private sealed class Observer : AdapterDataObserver
        {
            private readonly RecyclerView _owner;

            public Observer(RecyclerView owner) => _owner = owner;

            /// <summary>
            /// Each notification rebuilds at once, while the real RecyclerView defers adapter
            /// updates to its next layout pass and can animate them; here holders and their
            /// positions are current as soon as the Notify* call returns.
            /// </summary>
            public override void OnChanged() => _owner.Rebuild();

            public override void OnItemRangeInserted(int positionStart, int itemCount) => _owner.Rebuild();

            public override void OnItemRangeRemoved(int positionStart, int itemCount) => _owner.Rebuild();
        }

        // ---- nested types -------------------------------------------------------------------------------

        public abstract partial class AdapterDataObserver : Java.Lang.Object
        {
            public virtual void OnChanged() { }
            public virtual void OnItemRangeInserted(int positionStart, int itemCount) => OnChanged();
            public virtual void OnItemRangeRemoved(int positionStart, int itemCount) => OnChanged();
        }

        public abstract partial class Adapter : Java.Lang.Object
        {
            private readonly List<AdapterDataObserver> _observers = new();

            protected Adapter()
            {
            }

            public abstract int ItemCount { get; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual void OnBindViewHolder(ViewHolder holder, int position, IList<Java.Lang.Object> payloads) =>
                OnBindViewHolder(holder, position);

            public virtual int GetItemViewType(int position) => 0;

            public virtual long GetItemId(int position) => NoId;

            /// <summary>
            /// Nothing in this stub sets this, so it stays false and GetItemId is never reached
            /// from BindViewHolder, whereas the real adapter turns it on through SetHasStableIds.
            /// </summary>
            public bool HasStableIds { get; private set; }

            /// <summary>Creates a holder through OnCreateViewHolder; its item view must not have a parent yet.</summary>
            public ViewHolder CreateViewHolder(ViewGroup parent, int viewType)
            {
                var holder = OnCreateViewHolder(parent, viewType);
                if (holder.ItemView.Parent != null)
                    throw new Java.Lang.IllegalStateException(
                        "ViewHolder views must not be attached when created. Ensure that you are not passing 'true' to the attachToRoot parameter of LayoutInflater.inflate(..., boolean attachToRoot)");
                holder.ItemViewType = viewType;
                return holder;
            }

            public void BindViewHolder(ViewHolder holder, int position)
            {
                holder.Position = position;
                if (HasStableIds)
                    holder.ItemId = GetItemId(position);
                OnBindViewHolder(holder, position, new List<Java.Lang.Object>());
            }

            public virtual void OnViewRecycled(ViewHolder holder) { }
            public virtual void OnViewAttachedToWindow(Java.Lang.Object holder) { }
            public virtual void OnAttachedToRecyclerView(RecyclerView recyclerView) { }
            public virtual void OnDetachedFromRecyclerView(RecyclerView recyclerView) { }

            public void RegisterAdapterDataObserver(AdapterDataObserver observer)
            {
                if (_observers.Contains(observer))
                    throw new Java.Lang.IllegalStateException("Observer " + observer + " is already registered.");
                _observers.Add(observer);
            }

            public void UnregisterAdapterDataObserver(AdapterDataObserver observer) => _observers.Remove(observer);

            public void NotifyDataSetChanged() { foreach (var o in _observers.ToArray()) o.OnChanged(); }
            public void NotifyItemRangeInserted(int positionStart, int itemCount) { foreach (var o in _observers.ToArray()) o.OnItemRangeInserted(positionStart, itemCount); }
            public void NotifyItemRemoved(int position) => NotifyItemRangeRemoved(position, 1);
            public void NotifyItemRangeRemoved(int positionStart, int itemCount) { foreach (var o in _observers.ToArray()) o.OnItemRangeRemoved(positionStart, itemCount); }
        }

        public abstract partial class ViewHolder : Java.Lang.Object
        {
            public ViewHolder(View itemView)
            {
                ItemView = itemView ?? throw new Java.Lang.IllegalArgumentException("itemView may not be null");
            }

            public View ItemView { get; }

            internal int Position = NoPosition;

            public int AbsoluteAdapterPosition => Position;

            public int ItemViewType { get; internal set; }

            public long ItemId { get; internal set; } = NoId;

            public override string ToString() => $"ViewHolder{{position={Position} type={ItemViewType}}}";
        }

        public partial class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(Context c, IAttributeSet? attrs) : base(c, attrs)
            {
            }

            public LayoutParams(MarginLayoutParams source) : base(source)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
            }

            internal Rect DecorInsets = new();
        }

        public partial class State : Java.Lang.Object
        {
            public int ItemCount { get; internal set; }
        }

        public abstract partial class ItemDecoration : Java.Lang.Object
        {
            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state) => outRect.Set(0, 0, 0, 0);

            public virtual void OnDraw(Canvas c, RecyclerView parent, State state) { }

            public virtual void OnDrawOver(Canvas c, RecyclerView parent, State state) { }
        }

        public abstract partial class LayoutManager : Java.Lang.Object
        {
            internal RecyclerView? Owner;

            public abstract LayoutParams GenerateDefaultLayoutParams();

            public virtual void ScrollToPosition(int position)
            {
            }

            public int ItemCount => Owner?.GetAdapter()?.ItemCount ?? 0;

            public int GetTopDecorationHeight(View child) => (child.LayoutParameters as LayoutParams)?.DecorInsets.Top ?? 0;

            public int GetBottomDecorationHeight(View child) => (child.LayoutParameters as LayoutParams)?.DecorInsets.Bottom ?? 0;
        }
    }

    public partial class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        private int _scrollPosition;

        public LinearLayoutManager(Context? context) : this(context, Vertical, false)
        {
        }

        public LinearLayoutManager(Context? context, int orientation, bool reverseLayout)
        {
            if (orientation != Horizontal && orientation != Vertical)
                throw new Java.Lang.IllegalArgumentException("invalid orientation:" + orientation);
            Orientation = orientation;
            ReverseLayout = reverseLayout;
        }

        public virtual int Orientation { get; set; }

        public virtual bool ReverseLayout { get; set; }

        public override RecyclerView.LayoutParams GenerateDefaultLayoutParams() =>
            new(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

        /// <summary>
        /// Only stores the position and moves no view, unlike Android, which lays the list out
        /// again so that item comes into view; FindFirstVisibleItemPosition reads this stored value
        /// back instead of looking at laid-out children as Android does.
        /// </summary>
        public override void ScrollToPosition(int position) => _scrollPosition = position;

        /// <summary>The position last scrolled to (clamped to the items), or NoPosition when there are none.</summary>
        public virtual int FindFirstVisibleItemPosition() =>
            ItemCount == 0 ? RecyclerView.NoPosition : Math.Clamp(_scrollPosition, 0, ItemCount - 1);
    }
}
