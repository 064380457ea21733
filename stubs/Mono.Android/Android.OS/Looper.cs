// Stand-in for Mono.Android's Android.OS.Looper, Handler and SystemClock: a message queue with a virtual clock.
// There is no UI thread here: each thread gets its own "main" looper, and time moves only when the host calls
// Looper.Idle(ms) (a stand-in hook, like a test looper), which runs every message that falls due, in due order.
using System;
using System.Collections.Generic;

namespace Android.OS
{
    public sealed partial class Looper : Java.Lang.Object
    {
        [ThreadStatic] private static Looper? _current;

        private readonly List<(long Due, long Seq, Handler? Owner, Action Action)> _queue = new();
        private long _seq;

        private Looper()
        {
        }

        public static Looper MainLooper => _current ??= new Looper();

        public static Looper? MyLooper() => MainLooper;

        /// <summary>Virtual time of this looper, in milliseconds.</summary>
        public long Now { get; private set; }

        public bool IsIdle => _queue.Count == 0;

        internal void Enqueue(Handler? owner, Action action, long delayMillis)
        {
            _queue.Add((Now + Math.Max(0, delayMillis), _seq++, owner, action));
        }

        internal void Remove(Handler? owner, Action? action)
        {
            _queue.RemoveAll(m => ReferenceEquals(m.Owner, owner) && (action == null || m.Action == action));
        }

        /// <summary>Moves the clock forward by <paramref name="millis"/>, running what falls due (stand-in hook).</summary>
        public void Idle(long millis = 0)
        {
            var end = Now + Math.Max(0, millis);
            while (true)
            {
                var next = -1;
                for (var i = 0; i < _queue.Count; i++)
                {
                    if (_queue[i].Due > end)
                        continue;
                    if (next < 0 || _queue[i].Due < _queue[next].Due ||
                        (_queue[i].Due == _queue[next].Due && _queue[i].Seq < _queue[next].Seq))
                        next = i;
                }

                if (next < 0)
                    break;
                var message = _queue[next];
                _queue.RemoveAt(next);
                Now = Math.Max(Now, message.Due);
                message.Action();
            }

            Now = end;
        }
    }

    public partial class Handler : Java.Lang.Object
    {
        private readonly Looper _looper;

        public Handler() : this(Looper.MainLooper)
        {
        }

        public Handler(Looper looper)
        {
            _looper = looper ?? throw new ArgumentNullException(nameof(looper));
        }

        public Looper Looper => _looper;

        public bool Post(Action action) => PostDelayed(action, 0);

        public bool Post(Java.Lang.IRunnable r) => PostDelayed(r.Run, 0);

        public bool PostDelayed(Action action, long delayMillis)
        {
            _looper.Enqueue(this, action ?? throw new ArgumentNullException(nameof(action)), delayMillis);
            return true;
        }

        public bool PostDelayed(Java.Lang.IRunnable r, long delayMillis) => PostDelayed(r.Run, delayMillis);

        public void RemoveCallbacks(Action action) => _looper.Remove(this, action);

        public void RemoveCallbacksAndMessages(Java.Lang.Object? token) => _looper.Remove(this, null);
    }

    public static partial class SystemClock
    {
        public static long UptimeMillis() => Looper.MainLooper.Now;

        public static long ElapsedRealtime() => Looper.MainLooper.Now;
    }
}
