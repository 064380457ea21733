// Stand-in for Mono.Android's Android.Views.ViewPropertyAnimator: collects target values for a view's
// properties and, on Start, animates them on the looper's clock with a ValueAnimator, reporting to its listener.
using System;
using System.Collections.Generic;
using Android.Animation;

namespace Android.Views
{
    public partial class ViewPropertyAnimator : Java.Lang.Object
    {
        private readonly View _view;
        private readonly Dictionary<string, (Func<View, float> Get, Action<View, float> Set, float To)> _targets = new();
        private long _duration = 300;
        private Animator.IAnimatorListener? _listener;
        private ValueAnimator? _running;

        internal ViewPropertyAnimator(View view)
        {
            _view = view;
        }

        private ViewPropertyAnimator Target(string name, Func<View, float> get, Action<View, float> set, float to)
        {
            _targets[name] = (get, set, to);
            return this;
        }

        public ViewPropertyAnimator Alpha(float value) => Target("alpha", v => v.Alpha, (v, x) => v.Alpha = x, value);

        public ViewPropertyAnimator TranslationX(float value) => Target("translationX", v => v.TranslationX, (v, x) => v.TranslationX = x, value);

        public ViewPropertyAnimator SetDuration(long duration)
        {
            if (duration < 0)
                throw new Java.Lang.IllegalArgumentException("Animators cannot have negative duration: " + duration);
            _duration = duration;
            return this;
        }

        public ViewPropertyAnimator SetListener(Animator.IAnimatorListener? listener)
        {
            _listener = listener;
            return this;
        }

        /// <summary>
        /// Nothing runs until Start is called; Android's ViewPropertyAnimator also starts by itself
        /// on the next animation frame.
        /// </summary>
        public void Start()
        {
            var targets = new List<(Func<View, float> Get, Action<View, float> Set, float From, float To)>();
            foreach (var t in _targets.Values)
                targets.Add((t.Get, t.Set, t.Get(_view), t.To));
            _targets.Clear();

            var animator = ValueAnimator.OfFloat(0f, 1f);
            animator.SetDuration(_duration);
            animator.Update += (_, e) =>
            {
                var f = e.Animation.AnimatedFraction;
                foreach (var t in targets)
                    t.Set(_view, t.From + (t.To - t.From) * f);
            };
            animator.AddListener(new Relay(this));
            if (_listener != null)
                animator.AddListener(_listener);
            // Starting cancels the whole earlier run; Android cancels only the running animation
            // of each property that is animated again.
            _running?.Cancel();
            _running = animator;
            animator.Start();
        }

        private sealed class Relay : AnimatorListenerAdapter
        {
            private readonly ViewPropertyAnimator _owner;

            public Relay(ViewPropertyAnimator owner)
            {
                _owner = owner;
            }

            public override void OnAnimationEnd(Animator animation)
            {
                if (ReferenceEquals(_owner._running, animation))
                    _owner._running = null;
            }
        }
    }
}
