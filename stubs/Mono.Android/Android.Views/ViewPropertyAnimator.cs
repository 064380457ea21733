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
        private long _startDelay;
        private ITimeInterpolator? _interpolator;
        private Animator.IAnimatorListener? _listener;
        private Action? _endAction;
        private Action? _startAction;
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

        public ViewPropertyAnimator AlphaBy(float value) => Alpha(_view.Alpha + value);

        public ViewPropertyAnimator TranslationX(float value) => Target("translationX", v => v.TranslationX, (v, x) => v.TranslationX = x, value);

        public ViewPropertyAnimator TranslationY(float value) => Target("translationY", v => v.TranslationY, (v, x) => v.TranslationY = x, value);

        public ViewPropertyAnimator ScaleX(float value) => Target("scaleX", v => v.ScaleX, (v, x) => v.ScaleX = x, value);

        public ViewPropertyAnimator ScaleY(float value) => Target("scaleY", v => v.ScaleY, (v, x) => v.ScaleY = x, value);

        public ViewPropertyAnimator Rotation(float value) => Target("rotation", v => v.Rotation, (v, x) => v.Rotation = x, value);

        public ViewPropertyAnimator SetDuration(long duration)
        {
            if (duration < 0)
                throw new Java.Lang.IllegalArgumentException("Animators cannot have negative duration: " + duration);
            _duration = duration;
            return this;
        }

        public long Duration => _duration;

        public ViewPropertyAnimator SetStartDelay(long startDelay)
        {
            _startDelay = startDelay;
            return this;
        }

        public ViewPropertyAnimator SetInterpolator(ITimeInterpolator? interpolator)
        {
            _interpolator = interpolator;
            return this;
        }

        public ViewPropertyAnimator SetListener(Animator.IAnimatorListener? listener)
        {
            _listener = listener;
            return this;
        }

        public ViewPropertyAnimator WithEndAction(Action runnable)
        {
            _endAction = runnable;
            return this;
        }

        public ViewPropertyAnimator WithStartAction(Action runnable)
        {
            _startAction = runnable;
            return this;
        }

        public void Start()
        {
            var targets = new List<(Func<View, float> Get, Action<View, float> Set, float From, float To)>();
            foreach (var t in _targets.Values)
                targets.Add((t.Get, t.Set, t.Get(_view), t.To));
            _targets.Clear();
            var endAction = _endAction;
            var startAction = _startAction;
            _endAction = _startAction = null;

            var animator = ValueAnimator.OfFloat(0f, 1f);
            animator.SetDuration(_duration);
            animator.StartDelay = _startDelay;
            animator.Interpolator = _interpolator;
            animator.Update += (_, e) =>
            {
                var f = e.Animation.AnimatedFraction;
                foreach (var t in targets)
                    t.Set(_view, t.From + (t.To - t.From) * f);
            };
            animator.AddListener(new Relay(this, startAction, endAction, targets));
            if (_listener != null)
                animator.AddListener(_listener);
            _running?.Cancel();
            _running = animator;
            animator.Start();
        }

        public void Cancel() => _running?.Cancel();

        private sealed class Relay : AnimatorListenerAdapter
        {
            private readonly ViewPropertyAnimator _owner;
            private readonly Action? _start;
            private readonly Action? _end;
            private readonly List<(Func<View, float> Get, Action<View, float> Set, float From, float To)> _targets;

            public Relay(ViewPropertyAnimator owner, Action? start, Action? end, List<(Func<View, float> Get, Action<View, float> Set, float From, float To)> targets)
            {
                _owner = owner;
                _start = start;
                _end = end;
                _targets = targets;
            }

            public override void OnAnimationStart(Animator animation) => _start?.Invoke();

            public override void OnAnimationEnd(Animator animation)
            {
                if (ReferenceEquals(_owner._running, animation))
                    _owner._running = null;
                _end?.Invoke();
            }
        }
    }
}
