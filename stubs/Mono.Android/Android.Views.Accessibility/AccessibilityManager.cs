// Stand-in for Mono.Android's Android.Views.Accessibility.AccessibilityManager: whether a screen reader is on (off
// unless a host turns it on) and the accessibility events views sent (announcements, focus), recorded in order.
using System.Collections.Generic;

namespace Android.Views.Accessibility
{
    public sealed partial class AccessibilityManager : Java.Lang.Object
    {
        private readonly List<AccessibilityEvent> _sent = new();

        public bool IsEnabled { get; set; }

        /// <summary>Stand-in only: the events sent so far.</summary>
        public IReadOnlyList<AccessibilityEvent> SentEvents
        {
            get
            {
                lock (_sent)
                    return _sent.ToArray();
            }
        }

        public void SendAccessibilityEvent(AccessibilityEvent? e)
        {
            if (e == null)
                return;
            lock (_sent)
                _sent.Add(e);
        }
    }
}
