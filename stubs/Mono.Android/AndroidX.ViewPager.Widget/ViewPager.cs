// Stand-in for the AndroidX.ViewPager binding: a pager that instantiates every page of its PagerAdapter, keeps a
// current item and reports scroll state changes to its listeners as Android does (a smooth scroll settles on the
// looper after the scroll duration). BeginFakeDrag/FakeDragBy/EndFakeDrag play a swipe.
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
        public abstract int Count { get; }

        public abstract bool IsViewFromObject(View view, Java.Lang.Object @object);

        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) =>
            throw new UnsupportedOperationException("Required method instantiateItem was not overridden");

        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) =>
            throw new UnsupportedOperationException("Required method destroyItem was not overridden");

        public virtual void StartUpdate(ViewGroup container) { }

        public virtual void FinishUpdate(ViewGroup container) { }

        public virtual void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object) { }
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
                    Populate();
            }
        }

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
            _currentItem = item;
            SetPrimary();
            if (smoothScroll)
            {
                SetScrollState(ScrollStateSettling);
                // The settling phase always lasts this fixed delay on the main looper, unlike
                // Android, whose scroller takes a duration derived from the distance and velocity.
                MainHandlerPost(() => SetScrollState(ScrollStateIdle), ScrollDurationMillis);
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
            // Any nonzero offset turns one page, opposite to the drag direction; Android instead
            // settles on the page that the drag distance or fling velocity points to, so a short
            // drag there snaps back.
            var target = _currentItem + (_fakeDragOffset < 0 ? 1 : _fakeDragOffset > 0 ? -1 : 0);
            SetCurrentItem(target, true);
        }

        public void AddOnPageChangeListener(IOnPageChangeListener listener) => _listeners.Add(listener);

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
            // Every page is instantiated up front, unlike Android, which keeps only the current
            // page and its offscreen neighbours (one on each side by default) and destroys the
            // rest.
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

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) => MeasureAsFrame(widthMeasureSpec, heightMeasureSpec);

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            LayoutAsFrame();
            _firstLayout = false;
        }

        public partial interface IOnPageChangeListener : IJavaObject
        {
            void OnPageScrollStateChanged(int state);
        }

        private sealed class PageChangeImplementor : Java.Lang.Object, IOnPageChangeListener
        {
            private readonly ViewPager _sender;
            public EventHandler<PageScrollStateChangedEventArgs>? StateChanged;

            public PageChangeImplementor(ViewPager sender) => _sender = sender;

            public void OnPageScrollStateChanged(int state) => StateChanged?.Invoke(_sender, new PageScrollStateChangedEventArgs(state));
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
