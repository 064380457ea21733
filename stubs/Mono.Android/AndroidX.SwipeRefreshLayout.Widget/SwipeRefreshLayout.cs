// Stand-in for the AndroidX.SwipeRefreshLayout binding: a frame with a refreshing flag. Setting Refreshing from code
// does not notify (as on Android); the user's pull (PullToRefresh, the stand-in's gesture) does.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.SwipeRefreshLayout.Widget
{
    public partial class SwipeRefreshLayout : ViewGroup
    {
        private IOnRefreshListener? _listener;

        public SwipeRefreshLayout(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
        }

        public virtual bool Refreshing { get; set; }

        public event EventHandler? Refresh
        {
            add
            {
                if (_listener is not RefreshImplementor impl)
                {
                    impl = new RefreshImplementor(this);
                    _listener = impl;
                }

                impl.Handler += value;
            }
            remove
            {
                if (_listener is RefreshImplementor impl)
                    impl.Handler -= value;
            }
        }

        /// <summary>The user's pull-down gesture (stand-in): shows the spinner and notifies the listener.</summary>
        public bool PullToRefresh()
        {
            if (!Enabled || Refreshing)
                return false;
            Refreshing = true;
            _listener?.OnRefresh();
            return true;
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) => MeasureAsFrame(widthMeasureSpec, heightMeasureSpec);

        protected override void OnLayout(bool changed, int l, int t, int r, int b) => LayoutAsFrame();

        public partial interface IOnRefreshListener : IJavaObject
        {
            void OnRefresh();
        }

        private sealed class RefreshImplementor : Java.Lang.Object, IOnRefreshListener
        {
            private readonly SwipeRefreshLayout _sender;
            public EventHandler? Handler;

            public RefreshImplementor(SwipeRefreshLayout sender) => _sender = sender;

            public void OnRefresh() => Handler?.Invoke(_sender, EventArgs.Empty);
        }
    }
}
