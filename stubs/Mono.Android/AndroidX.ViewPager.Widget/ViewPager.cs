// Stand-in for the AndroidX.ViewPager binding: a pager that instantiates every page of its PagerAdapter, keeps a
// current item and reports page changes to its listeners as Android does (selected, scrolled, scroll state; a
// smooth scroll settles on the looper after the scroll duration). BeginFakeDrag/FakeDragBy/EndFakeDrag play a swipe.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace AndroidX.ViewPager.Widget
{
    public abstract partial class PagerAdapter : Java.Lang.Object
    {
        public const int PositionUnchanged = -1;
        public const int PositionNone = -2;

        internal readonly List<ViewPager> Pagers = new();

        public abstract int Count { get; }

        public abstract bool IsViewFromObject(View view, Java.Lang.Object @object);

        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) =>
            throw new UnsupportedOperationException("Required method instantiateItem was not overridden");

        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) =>
            throw new UnsupportedOperationException("Required method destroyItem was not overridden");

        public virtual int GetItemPosition(Java.Lang.Object @object) => PositionUnchanged;

        public virtual ICharSequence? GetPageTitleFormatted(int position) => null;

        public virtual void StartUpdate(ViewGroup container) { }

        public virtual void FinishUpdate(ViewGroup container) { }

        public virtual void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object) { }

        public virtual void NotifyDataSetChanged()
        {
            foreach (var pager in Pagers.ToArray())
                pager.DataSetChanged();
        }
    }

    public partial class ViewPager : ViewGroup
    {
        public const int ScrollStateIdle = 0;
        public const int ScrollStateDragging = 1;
        public const int ScrollStateSettling = 2;
        private const long ScrollDurationMillis = 250;

        private PagerAdapter? _adapter;
        private readonly List<(Java.Lang.Object Item, int Position)> _items = new();
        private readonly List<IOnPageChangeListener> _listeners = new();
        private int _currentItem;
        private int _scrollState;
        private bool _firstLayout = true;
        private float _fakeDragOffset;
        private bool _fakeDragging;

        protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ViewPager(Context context) : this(context, null)
        {
        }

        public ViewPager(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
        }

        public PagerAdapter? Adapter
        {
            get => _adapter;
            set
            {
                if (_adapter != null)
                {
                    _adapter.Pagers.Remove(this);
                    _adapter.StartUpdate(this);
                    foreach (var (item, position) in _items)
                        _adapter.DestroyItem(this, position, item);
                    _adapter.FinishUpdate(this);
                    _items.Clear();
                    RemoveAllViews();
                }

                _adapter = value;
                _currentItem = 0;
                if (value != null)
                {
                    value.Pagers.Add(this);
                    Populate();
                }
            }
        }

        public int OffscreenPageLimit { get; set; } = 1;

        public int PageMargin { get; set; }

        public int ScrollStateValue => _scrollState;

        public virtual int CurrentItem
        {
            get => _currentItem;
            set => SetCurrentItem(value, !_firstLayout);
        }

        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (_adapter == null || _adapter.Count <= 0)
                return;
            item = System.Math.Clamp(item, 0, _adapter.Count - 1);
            var changed = item != _currentItem;
            _currentItem = item;
            SetPrimary();
            if (smoothScroll)
            {
                SetScrollState(ScrollStateSettling);
                if (changed)
                    foreach (var l in _listeners.ToArray()) l.OnPageSelected(item);
                var target = item;
                MainHandlerPost(() =>
                {
                    foreach (var l in _listeners.ToArray()) l.OnPageScrolled(target, 0f, 0);
                    SetScrollState(ScrollStateIdle);
                }, ScrollDurationMillis);
            }
            else
            {
                if (changed)
                    foreach (var l in _listeners.ToArray()) l.OnPageSelected(item);
                foreach (var l in _listeners.ToArray()) l.OnPageScrolled(item, 0f, 0);
            }
        }

        private static void MainHandlerPost(System.Action action, long delay) => new Handler(Looper.MainLooper).PostDelayed(action, delay);

        private void SetScrollState(int state)
        {
            if (_scrollState == state)
                return;
            _scrollState = state;
            foreach (var l in _listeners.ToArray())
                l.OnPageScrollStateChanged(state);
        }

        public bool BeginFakeDrag()
        {
            if (_fakeDragging || _adapter == null)
                return false;
            _fakeDragging = true;
            _fakeDragOffset = 0;
            SetScrollState(ScrollStateDragging);
            return true;
        }

        public void FakeDragBy(float xOffset)
        {
            if (!_fakeDragging)
                throw new IllegalStateException("No fake drag in progress. Call beginFakeDrag first.");
            _fakeDragOffset += xOffset;
        }

        /// <summary>Ends the swipe: a drag to the left goes to the next page, to the right to the previous one.</summary>
        public void EndFakeDrag()
        {
            if (!_fakeDragging)
                throw new IllegalStateException("No fake drag in progress. Call beginFakeDrag first.");
            _fakeDragging = false;
            var target = _currentItem + (_fakeDragOffset < 0 ? 1 : _fakeDragOffset > 0 ? -1 : 0);
            SetCurrentItem(target, true);
        }

        public bool IsFakeDragging => _fakeDragging;

        public void AddOnPageChangeListener(IOnPageChangeListener listener) => _listeners.Add(listener);

        public void RemoveOnPageChangeListener(IOnPageChangeListener listener) => _listeners.Remove(listener);

        public void ClearOnPageChangeListeners() => _listeners.Clear();

        private PageChangeImplementor Implementor()
        {
            var impl = _listeners.OfType<PageChangeImplementor>().FirstOrDefault();
            if (impl == null)
            {
                impl = new PageChangeImplementor(this);
                AddOnPageChangeListener(impl);
            }

            return impl;
        }

        public event EventHandler<PageScrolledEventArgs>? PageScrolled
        {
            add => Implementor().Scrolled += value;
            remove => Implementor().Scrolled -= value;
        }

        public event EventHandler<PageSelectedEventArgs>? PageSelected
        {
            add => Implementor().Selected += value;
            remove => Implementor().Selected -= value;
        }

        public event EventHandler<PageScrollStateChangedEventArgs>? PageScrollStateChanged
        {
            add => Implementor().StateChanged += value;
            remove => Implementor().StateChanged -= value;
        }

        /// <summary>Instantiates every page the adapter has that is not there yet.</summary>
        private void Populate()
        {
            if (_adapter == null)
                return;
            _adapter.StartUpdate(this);
            for (var position = 0; position < _adapter.Count; position++)
                if (_items.All(i => i.Position != position))
                    _items.Add((_adapter.InstantiateItem(this, position), position));
            _items.Sort((a, b) => a.Position.CompareTo(b.Position));
            SetPrimary();
            _adapter.FinishUpdate(this);
        }

        private void SetPrimary()
        {
            foreach (var (item, position) in _items)
                if (position == _currentItem)
                    _adapter?.SetPrimaryItem(this, position, item);
        }

        internal void DataSetChanged()
        {
            if (_adapter == null)
                return;
            _adapter.StartUpdate(this);
            for (var i = _items.Count - 1; i >= 0; i--)
            {
                var (item, position) = _items[i];
                var newPosition = _adapter.GetItemPosition(item);
                if (newPosition == PagerAdapter.PositionUnchanged)
                    continue;
                if (newPosition == PagerAdapter.PositionNone)
                {
                    _items.RemoveAt(i);
                    _adapter.DestroyItem(this, position, item);
                }
                else
                {
                    _items[i] = (item, newPosition);
                }
            }

            _adapter.FinishUpdate(this);
            _currentItem = System.Math.Clamp(_currentItem, 0, System.Math.Max(0, _adapter.Count - 1));
            Populate();
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) => MeasureAsFrame(widthMeasureSpec, heightMeasureSpec);

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            LayoutAsFrame();
            _firstLayout = false;
        }

        public partial interface IOnPageChangeListener : IJavaObject
        {
            void OnPageScrollStateChanged(int state);

            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);

            void OnPageSelected(int position);
        }

        private sealed class PageChangeImplementor : Java.Lang.Object, IOnPageChangeListener
        {
            private readonly ViewPager _sender;
            public EventHandler<PageScrolledEventArgs>? Scrolled;
            public EventHandler<PageSelectedEventArgs>? Selected;
            public EventHandler<PageScrollStateChangedEventArgs>? StateChanged;

            public PageChangeImplementor(ViewPager sender) => _sender = sender;

            public void OnPageScrollStateChanged(int state) => StateChanged?.Invoke(_sender, new PageScrollStateChangedEventArgs(state));

            public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels) =>
                Scrolled?.Invoke(_sender, new PageScrolledEventArgs(position, positionOffset, positionOffsetPixels));

            public void OnPageSelected(int position) => Selected?.Invoke(_sender, new PageSelectedEventArgs(position));
        }

        public partial class PageScrolledEventArgs : EventArgs
        {
            public PageScrolledEventArgs(int position, float positionOffset, int positionOffsetPixels)
            {
                Position = position;
                PositionOffset = positionOffset;
                PositionOffsetPixels = positionOffsetPixels;
            }

            public int Position { get; }
            public float PositionOffset { get; }
            public int PositionOffsetPixels { get; }
        }

        public partial class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; }
        }

        public partial class PageScrollStateChangedEventArgs : EventArgs
        {
            public PageScrollStateChangedEventArgs(int state)
            {
                State = state;
            }

            public int State { get; }
        }
    }
}
