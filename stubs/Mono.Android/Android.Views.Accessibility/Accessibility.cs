// Stand-in for Mono.Android's Android.Views.Accessibility (except AccessibilityManager): the node a screen reader
// reads for a view, the events a view sends, and the action/event enums (values as on Android).
using System.Collections.Generic;

namespace Android.Views.Accessibility
{
    public enum Action
    {
        Focus = 1,
        ClearFocus = 2,
        Click = 16,
        AccessibilityFocus = 64,
        ClearAccessibilityFocus = 128,
    }

    public enum EventTypes
    {
        ViewClicked = 1,
        ViewFocused = 8,
        Announcement = 16384,
        ViewAccessibilityFocused = 32768,
        ViewAccessibilityFocusCleared = 65536,
    }

    public partial class AccessibilityEvent : Java.Lang.Object
    {
        public static AccessibilityEvent Obtain(EventTypes eventType) => new() { EventType = eventType };

        public EventTypes EventType { get; set; }

        public IList<string> Text { get; } = new List<string>();

        public string? ClassName { get; set; }

        public string? ContentDescription { get; set; }

        /// <summary>The view that sent the event.</summary>
        public View? Source { get; set; }
    }

    public partial class AccessibilityNodeInfo : Java.Lang.Object
    {
        public const int ActionFocus = 1;
        public const int ActionClick = 16;

        private readonly List<AccessibilityAction> _actions = new();

        public static AccessibilityNodeInfo Obtain(View source) => new() { Source = source };

        public View? Source { get; private set; }

        public string? ClassName { get; set; }

        public string? ContentDescription { get; set; }

        public string? Text { get; set; }

        public string? HintText { get; set; }

        public string? Error { get; set; }

        public bool Enabled { get; set; }

        public bool Clickable { get; set; }

        public bool Focusable { get; set; }

        public bool Focused { get; set; }

        public bool Selected { get; set; }

        public bool Checkable { get; set; }

        public bool Checked { get; set; }

        public bool Heading { get; set; }

        public bool ScreenReaderFocusable { get; set; }

        public bool VisibleToUser { get; set; }

        public bool Editable { get; set; }

        public IList<AccessibilityAction> ActionList => _actions;

        public void AddAction(AccessibilityAction action)
        {
            _actions.RemoveAll(a => a.Id == action.Id);
            _actions.Add(action);
        }

        /// <summary>
        /// Takes the int as a single action id, so a mask of several standard actions (17, focus
        /// plus click) gives one action with id 17 here, where Android splits the mask and adds one
        /// action per set bit.
        /// </summary>
        public void AddAction(int action) => AddAction(new AccessibilityAction(action, null));

        public partial class AccessibilityAction : Java.Lang.Object
        {
            public AccessibilityAction(int actionId, string? label)
            {
                Id = actionId;
                Label = label;
            }

            public int Id { get; }

            public string? Label { get; }
        }
    }
}
