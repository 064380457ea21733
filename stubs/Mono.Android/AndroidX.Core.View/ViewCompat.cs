// Stand-in for the AndroidX.Core.View binding: ViewCompat (accessibility helpers applied to the view),
// AccessibilityDelegateCompat (consulted when a view's accessibility node is built) and AccessibilityNodeInfoCompat
// (a wrapper writing through to the platform node).
using Android.Views;
using Android.Views.Accessibility;
using AndroidX.Core.View.Accessibility;

namespace AndroidX.Core.View
{
    public partial class ViewCompat : Java.Lang.Object
    {
        public static void SetAccessibilityDelegate(Android.Views.View v, AccessibilityDelegateCompat? @delegate) =>
            v.CompatAccessibilityDelegate = @delegate;

        /// <summary>
        /// This stub sets the flag on the view at every API level; AndroidX does that only from API
        /// 28 and below it keeps the flag in a view tag, as it also does for screen-reader focus.
        /// </summary>
        public static void SetAccessibilityHeading(Android.Views.View view, bool isHeading) => view.AccessibilityHeading = isHeading;

        public static void SetScreenReaderFocusable(Android.Views.View view, bool screenReaderFocusable) =>
            view.ScreenReaderFocusable = screenReaderFocusable;
    }

    public partial class AccessibilityDelegateCompat : Java.Lang.Object
    {
        /// <summary>The default: the host describes itself (its own OnInitializeAccessibilityNodeInfo).</summary>
        public virtual void OnInitializeAccessibilityNodeInfo(Android.Views.View host, AccessibilityNodeInfoCompat info) =>
            host.OnInitializeAccessibilityNodeInfo(info.Unwrap());
    }
}

namespace AndroidX.Core.View.Accessibility
{
    public partial class AccessibilityNodeInfoCompat : Java.Lang.Object
    {
        private readonly AccessibilityNodeInfo _info;

        private AccessibilityNodeInfoCompat(AccessibilityNodeInfo info)
        {
            _info = info;
        }

        public static AccessibilityNodeInfoCompat Wrap(AccessibilityNodeInfo info) => new(info);

        public AccessibilityNodeInfo Unwrap() => _info;

        public virtual string? ContentDescription
        {
            get => _info.ContentDescription;
            set => _info.ContentDescription = value;
        }

        public virtual void AddAction(AccessibilityActionCompat? action)
        {
            // A null action is skipped in this stub, whereas AndroidX passes it on without a check
            // and throws a NullPointerException.
            if (action != null)
                _info.AddAction(new AccessibilityNodeInfo.AccessibilityAction(action.Id, action.Label));
        }

        public partial class AccessibilityActionCompat : Java.Lang.Object
        {
            public AccessibilityActionCompat(int actionId, string? label)
            {
                Id = actionId;
                Label = label;
            }

            public int Id { get; }

            public string? Label { get; }
        }
    }
}
