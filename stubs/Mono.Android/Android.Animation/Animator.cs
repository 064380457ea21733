// Stand-in for Mono.Android's Android.Animation: animators that run on the looper's virtual clock (a frame every
// 16 ms), computing interpolated values, raising Update and the listener callbacks, and (ObjectAnimator) setting
// the target's property.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.OS;
using Android.Runtime;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Android.Animation
{
    public partial interface ITimeInterpolator : IJavaObject
    {
        float GetInterpolation(float input);
    }

    public partial interface ITypeEvaluator : IJavaObject
    {
        Object? Evaluate(float fraction, Object? startValue, Object? endValue);
    }

    public abstract partial class Animator : Object
    {
        private readonly List<IAnimatorListener> _listeners = new();

        public virtual long StartDelay { get; set; }

        public abstract long Duration { get; }

        public abstract Animator SetDuration(long duration);

        public virtual ITimeInterpolator? Interpolator { get; set; }

        public virtual bool IsStarted => false;

        public virtual void SetTarget(Object? target)
        {
        }

        public virtual void Start()
        {
        }

        public virtual void End()
        {
        }

        public virtual void Cancel()
        {
        }

        public void AddListener(IAnimatorListener? listener)
        {
            if (listener != null)
                _listeners.Add(listener);
        }

        protected void NotifyStart() { foreach (var l in _listeners.ToArray()) l.OnAnimationStart(this); }
        protected void NotifyEnd() { foreach (var l in _listeners.ToArray()) l.OnAnimationEnd(this); }
        protected void NotifyCancel() { foreach (var l in _listeners.ToArray()) l.OnAnimationCancel(this); }
        protected void NotifyRepeat() { foreach (var l in _listeners.ToArray()) l.OnAnimationRepeat(this); }

        public partial interface IAnimatorListener : IJavaObject
        {
            void OnAnimationCancel(Animator animation);

            void OnAnimationEnd(Animator animation);

            void OnAnimationRepeat(Animator animation);

            void OnAnimationStart(Animator animation);
        }
    }

    public abstract partial class AnimatorListenerAdapter : Object, Animator.IAnimatorListener
    {
        public virtual void OnAnimationCancel(Animator animation) { }
        public virtual void OnAnimationEnd(Animator animation) { }
        public virtual void OnAnimationRepeat(Animator animation) { }
        public virtual void OnAnimationStart(Animator animation) { }
    }

    public enum ValueAnimatorRepeatMode
    {
        Restart = 1,
        Reverse = 2,
    }

    public partial class ValueAnimator : Animator
    {
        public const int Infinite = -1;
        /// <summary>
        /// Frames come from the main looper's clock at a fixed 16 ms step, whereas Android paces
        /// ValueAnimator frames from Choreographer's display vsync.
        /// </summary>
        private const long FrameMillis = 16;

        private Object[] _values = Array.Empty<Object>();
        private ITypeEvaluator? _evaluator;
        private long _duration = 300;
        private readonly Handler _handler = new(Looper.MainLooper);
        private readonly List<IAnimatorUpdateListener> _updateListeners = new();
        private bool _running;
        private bool _started;
        private long _startTime;
        private int _iteration;

        public ValueAnimator()
        {
        }

        public static ValueAnimator OfFloat(params float[]? values)
        {
            var a = new ValueAnimator();
            a.SetFloatValues(values ?? Array.Empty<float>());
            return a;
        }

        public static ValueAnimator OfObject(ITypeEvaluator? evaluator, params Object[]? values)
        {
            var a = new ValueAnimator();
            a.SetObjectValues(values ?? Array.Empty<Object>());
            a.SetEvaluator(evaluator);
            return a;
        }

        public virtual void SetFloatValues(params float[] values)
        {
            _values = values.Select(v => (Object)Java.Lang.Float.ValueOf(v)).ToArray();
            _evaluator ??= new FloatEvaluator();
        }

        public virtual void SetIntValues(params int[] values)
        {
            _values = values.Select(v => (Object)Integer.ValueOf(v)).ToArray();
            _evaluator ??= new IntEvaluator();
        }

        public virtual void SetObjectValues(params Object[] values) => _values = values;

        public void SetEvaluator(ITypeEvaluator? value)
        {
            if (value != null)
                _evaluator = value;
        }

        public override long Duration => _duration;

        public override bool IsStarted => _started;

        public override ValueAnimator SetDuration(long duration)
        {
            if (duration < 0)
                throw new IllegalArgumentException("Animators cannot have negative duration: " + duration);
            _duration = duration;
            return this;
        }

        public virtual int RepeatCount { get; set; }

        public virtual ValueAnimatorRepeatMode RepeatMode { get; set; } = ValueAnimatorRepeatMode.Restart;

        /// <summary>Accelerate-decelerate unless set, as on Android.</summary>
        public override ITimeInterpolator? Interpolator { get; set; }

        public virtual Object? AnimatedValue { get; private set; }

        public float AnimatedFraction { get; private set; }

        public void AddUpdateListener(IAnimatorUpdateListener? listener)
        {
            if (listener != null)
                _updateListeners.Add(listener);
        }

        public void RemoveUpdateListener(IAnimatorUpdateListener? listener) => _updateListeners.Remove(listener!);

        public event EventHandler<AnimatorUpdateEventArgs>? Update
        {
            add
            {
                var impl = _updateListeners.OfType<UpdateImplementor>().FirstOrDefault();
                if (impl == null)
                {
                    impl = new UpdateImplementor(this);
                    AddUpdateListener(impl);
                }

                impl.Handler += value;
            }
            remove
            {
                var impl = _updateListeners.OfType<UpdateImplementor>().FirstOrDefault();
                if (impl != null)
                {
                    impl.Handler -= value;
                    if (impl.Handler == null)
                        RemoveUpdateListener(impl);
                }
            }
        }

        public override void Start()
        {
            if (_started)
                StopFrames();
            _started = true;
            _iteration = 0;
            _startTime = Looper.MainLooper.Now + StartDelay;
            if (StartDelay == 0)
            {
                _running = true;
                NotifyStart();
                AnimateValue(0f);
            }

            _handler.PostDelayed(Frame, StartDelay == 0 ? FrameMillis : StartDelay);
        }

        public override void End()
        {
            if (!_started)
            {
                _started = true;
                NotifyStart();
            }
            else if (!_running)
            {
                NotifyStart();
            }

            var reversedAtEnd = RepeatMode == ValueAnimatorRepeatMode.Reverse && RepeatCount > 0 && RepeatCount % 2 == 1;
            AnimateValue(reversedAtEnd ? 0f : 1f);
            Finish();
        }

        public override void Cancel()
        {
            if (!_started)
                return;
            if (!_running)
                NotifyStart();
            NotifyCancel();
            Finish();
        }

        private void Finish()
        {
            StopFrames();
            _running = false;
            _started = false;
            NotifyEnd();
        }

        private void StopFrames() => _handler.RemoveCallbacksAndMessages(null);

        private void Frame()
        {
            if (!_started)
                return;
            var now = Looper.MainLooper.Now;
            if (!_running)
            {
                _running = true;
                NotifyStart();
            }

            var elapsed = now - _startTime;
            var fraction = _duration > 0 ? (float)elapsed / _duration : 1f;
            var iteration = (int)System.Math.Floor(fraction);
            if (RepeatCount != Infinite && iteration > RepeatCount)
            {
                End();
                return;
            }

            while (_iteration < iteration)
            {
                _iteration++;
                NotifyRepeat();
            }

            var within = fraction - iteration;
            if (RepeatMode == ValueAnimatorRepeatMode.Reverse && iteration % 2 == 1)
                within = 1f - within;
            AnimateValue(within);
            _handler.PostDelayed(Frame, FrameMillis);
        }

        private void AnimateValue(float fraction)
        {
            // A null Interpolator yields the accelerate-decelerate curve here, whereas on Android
            // setInterpolator(null) switches the animator to a linear interpolator.
            var interpolated = Interpolator?.GetInterpolation(fraction)
                               ?? (float)(System.Math.Cos((fraction + 1) * System.Math.PI) / 2.0 + 0.5);
            AnimatedFraction = interpolated;
            AnimatedValue = ValueAt(interpolated);
            OnAnimatedValue(AnimatedValue);
            foreach (var l in _updateListeners.ToArray())
                l.OnAnimationUpdate(this);
        }

        internal virtual void OnAnimatedValue(Object? value)
        {
        }

        private Object? ValueAt(float fraction)
        {
            if (_values.Length == 0)
                return null;
            // With one value this stub returns it unchanged on every frame, whereas Android treats
            // a single value as the end value and animates toward it (for ObjectAnimator, from the
            // property's current value).
            if (_values.Length == 1)
                return _values[0];
            var segments = _values.Length - 1;
            var scaled = fraction * segments;
            var index = System.Math.Clamp((int)System.Math.Floor(scaled), 0, segments - 1);
            var local = scaled - index;
            var evaluator = _evaluator ?? new FloatEvaluator();
            return evaluator.Evaluate(local, _values[index], _values[index + 1]);
        }

        public partial interface IAnimatorUpdateListener : IJavaObject
        {
            void OnAnimationUpdate(ValueAnimator animation);
        }

        private sealed class UpdateImplementor : Object, IAnimatorUpdateListener
        {
            private readonly ValueAnimator _sender;
            public EventHandler<AnimatorUpdateEventArgs>? Handler;

            public UpdateImplementor(ValueAnimator sender) => _sender = sender;

            public void OnAnimationUpdate(ValueAnimator animation) => Handler?.Invoke(_sender, new AnimatorUpdateEventArgs(animation));
        }

        public partial class AnimatorUpdateEventArgs : EventArgs
        {
            public AnimatorUpdateEventArgs(ValueAnimator animation)
            {
                Animation = animation;
            }

            public ValueAnimator Animation { get; }
        }
    }

    /// <summary>A value animator that also writes each value to a property of its target (by the Java property name).</summary>
    public sealed partial class ObjectAnimator : ValueAnimator
    {
        private PropertyInfo? _property;

        public ObjectAnimator()
        {
        }

        public Object? Target { get; private set; }

        public string? PropertyName { get; private set; }

        public static ObjectAnimator OfFloat(Object? target, string? propertyName, params float[]? values)
        {
            var a = new ObjectAnimator();
            a.SetTarget(target);
            a.SetPropertyName(propertyName);
            a.SetFloatValues(values ?? Array.Empty<float>());
            return a;
        }

        public override void SetTarget(Object? target)
        {
            Target = target;
            Resolve();
        }

        public void SetPropertyName(string? propertyName)
        {
            PropertyName = propertyName;
            Resolve();
        }

        private void Resolve()
        {
            _property = null;
            if (Target == null || string.IsNullOrEmpty(PropertyName))
                return;
            // The property is found by reflection on a public writable C# property whose name is
            // the given one with its first letter upper-cased, so "alpha" resolves to Alpha; when
            // none matches, frames leave the target untouched without any message, unlike Android,
            // which looks up the Java setter and logs when it is missing.
            var name = char.ToUpperInvariant(PropertyName[0]) + PropertyName.Substring(1);
            var p = Target.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (p != null && p.CanWrite)
                _property = p;
        }

        public override ObjectAnimator SetDuration(long duration)
        {
            base.SetDuration(duration);
            return this;
        }

        internal override void OnAnimatedValue(Object? value)
        {
            if (_property == null || Target == null || value == null)
                return;
            object converted = _property.PropertyType == typeof(float) ? (float)value
                : _property.PropertyType == typeof(int) ? (int)value
                : value;
            _property.SetValue(Target, converted);
        }
    }

    public partial class FloatEvaluator : Object, ITypeEvaluator
    {
        public Object? Evaluate(float fraction, Object? startValue, Object? endValue)
        {
            var start = ((Number)startValue!).FloatValue();
            return Java.Lang.Float.ValueOf(start + fraction * (((Number)endValue!).FloatValue() - start));
        }
    }

    public partial class IntEvaluator : Object, ITypeEvaluator
    {
        public Object? Evaluate(float fraction, Object? startValue, Object? endValue)
        {
            var start = ((Number)startValue!).IntValue();
            return Integer.ValueOf((int)(start + fraction * (((Number)endValue!).IntValue() - start)));
        }
    }

    /// <summary>Blends two ARGB ints channel by channel in linear light, as Android's evaluator does.</summary>
    public partial class ArgbEvaluator : Object, ITypeEvaluator
    {
        public ArgbEvaluator()
        {
        }

        public static ArgbEvaluator Instance { get; } = new();

        public Object? Evaluate(float fraction, Object? startValue, Object? endValue)
        {
            var s = ((Number)startValue!).IntValue();
            var e = ((Number)endValue!).IntValue();
            float Channel(int c, int shift) => ((c >> shift) & 0xFF) / 255f;
            float ToLinear(float v) => (float)System.Math.Pow(v, 2.2);
            float FromLinear(float v) => (float)System.Math.Pow(v, 1.0 / 2.2);
            var a = Channel(s, 24) + fraction * (Channel(e, 24) - Channel(s, 24));
            var r = FromLinear(ToLinear(Channel(s, 16)) + fraction * (ToLinear(Channel(e, 16)) - ToLinear(Channel(s, 16))));
            var g = FromLinear(ToLinear(Channel(s, 8)) + fraction * (ToLinear(Channel(e, 8)) - ToLinear(Channel(s, 8))));
            var b = FromLinear(ToLinear(Channel(s, 0)) + fraction * (ToLinear(Channel(e, 0)) - ToLinear(Channel(s, 0))));
            int Byte(float v) => (int)System.Math.Round(v * 255f);
            return Integer.ValueOf((Byte(a) << 24) | (Byte(r) << 16) | (Byte(g) << 8) | Byte(b));
        }
    }
}
