// Stand-in for Mono.Android's Android.OS.Looper and Handler: a message queue with a virtual clock.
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

        /// <summary>Empties this thread's main looper, as a new app process starts with none of the last one's
        /// messages (stand-in hook).</summary>
        public static void PrepareMainLooper() => MainLooper._queue.Clear();

        /// <summary>Virtual time of this looper, in milliseconds.</summary>
        public long Now { get; private set; }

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

        public Handler(Looper looper)
        {
            _looper = looper ?? throw new ArgumentNullException(nameof(looper));
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            _looper.Enqueue(this, action ?? throw new ArgumentNullException(nameof(action)), delayMillis);
            return true;
        }

        public void RemoveCallbacksAndMessages(Java.Lang.Object? token) => _looper.Remove(this, null);
    }
}
