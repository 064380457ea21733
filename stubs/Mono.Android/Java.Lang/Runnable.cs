// Stand-in for Mono.Android's java.lang.Runnable and Xamarin's Java.Lang.Runnable(Action) wrapper.
using System;

namespace Java.Lang
{
    public partial interface IRunnable : Android.Runtime.IJavaObject
    {
        void Run();
    }

    public partial class Runnable : Object, IRunnable
    {
        private readonly Action? _action;

        public Runnable()
        {
        }

        public Runnable(Action action)
        {
            _action = action ?? throw new ArgumentNullException(nameof(action));
        }

        public virtual void Run() => _action?.Invoke();
    }
}
