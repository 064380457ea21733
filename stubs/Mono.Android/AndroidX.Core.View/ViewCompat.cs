// Stand-in for the AndroidX.Core.View binding: ViewCompat (accessibility helpers applied to the view),
// AccessibilityDelegateCompat (consulted when a view's accessibility node is built) and AccessibilityNodeInfoCompat
// (a wrapper writing through to the platform node).
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Views.Accessibility;
using AndroidX.Core.View.Accessibility;

namespace AndroidX.Core.View
{
    public partial class ViewCompat : Java.Lang.Object
    {
        public static void SetAccessibilityDelegate(Android.Views.View v, AccessibilityDelegateCompat? @delegate) =>
            v.CompatAccessibilityDelegate = @delegate;

        public static AccessibilityDelegateCompat? GetAccessibilityDelegate(Android.Views.View v) =>
            v.CompatAccessibilityDelegate as AccessibilityDelegateCompat;

        public static bool HasAccessibilityDelegate(Android.Views.View v) => v.CompatAccessibilityDelegate != null;

        public static void SetAccessibilityHeading(Android.Views.View view, bool isHeading) => view.AccessibilityHeading = isHeading;

        public static bool IsAccessibilityHeading(Android.Views.View view) => view.AccessibilityHeading;

        public static void SetScreenReaderFocusable(Android.Views.View view, bool screenReaderFocusable) =>
            view.ScreenReaderFocusable = screenReaderFocusable;

        public static bool IsScreenReaderFocusable(Android.Views.View view) => view.ScreenReaderFocusable;

        public static void SetImportantForAccessibility(Android.Views.View view, int mode) =>
            view.ImportantForAccessibility = (ImportantForAccessibility)mode;

        public static void SetAccessibilityLiveRegion(Android.Views.View view, int mode) =>
            view.AccessibilityLiveRegion = (AccessibilityLiveRegion)mode;

        public static void SetAccessibilityPaneTitle(Android.Views.View view, string? title) => view.AccessibilityPaneTitle = title;

        public static void SetElevation(Android.Views.View view, float elevation) => view.Elevation = elevation;

        public static int GenerateViewId() => Android.Views.View.GenerateViewId();

        public static bool IsAttachedToWindow(Android.Views.View view) => view.IsAttachedToWindow;
    }

    public partial class AccessibilityDelegateCompat : Java.Lang.Object
    {
        /// <summary>The default: the host describes itself (its own OnInitializeAccessibilityNodeInfo).</summary>
        public virtual void OnInitializeAccessibilityNodeInfo(Android.Views.View host, AccessibilityNodeInfoCompat info) =>
            host.OnInitializeAccessibilityNodeInfo(info.Unwrap());

        public virtual bool PerformAccessibilityAction(Android.Views.View host, int action, Android.OS.Bundle? args) =>
            host.PerformAccessibilityAction((Android.Views.Accessibility.Action)action, args);

        public virtual void SendAccessibilityEvent(Android.Views.View host, int eventType) =>
            host.SendAccessibilityEvent((EventTypes)eventType);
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

        public static AccessibilityNodeInfoCompat Obtain() => new(AccessibilityNodeInfo.Obtain());

        public AccessibilityNodeInfo Unwrap() => _info;

        public virtual string? ContentDescription
        {
            get => _info.ContentDescription;
            set => _info.ContentDescription = value;
        }

        public virtual string? Text
        {
            get => _info.Text;
            set => _info.Text = value;
        }

        public virtual string? ClassName
        {
            get => _info.ClassName;
            set => _info.ClassName = value;
        }

        public virtual bool Heading
        {
            get => _info.Heading;
            set => _info.Heading = value;
        }

        public virtual bool Clickable
        {
            get => _info.Clickable;
            set => _info.Clickable = value;
        }

        public virtual bool Enabled
        {
            get => _info.Enabled;
            set => _info.Enabled = value;
        }

        public virtual string? HintText
        {
            get => _info.HintText;
            set => _info.HintText = value;
        }

        public virtual void AddAction(AccessibilityActionCompat? action)
        {
            if (action != null)
                _info.AddAction(new AccessibilityNodeInfo.AccessibilityAction(action.Id, action.Label));
        }

        public virtual void AddAction(int action) => _info.AddAction(action);

        public IList<AccessibilityActionCompat> ActionList =>
            _info.ActionList.Select(a => new AccessibilityActionCompat(a.Id, a.Label)).ToList();

        public partial class AccessibilityActionCompat : Java.Lang.Object
        {
            public AccessibilityActionCompat(int actionId, string? label)
            {
                Id = actionId;
                Label = label;
            }

            public int Id { get; }

            public string? Label { get; }

            public static AccessibilityActionCompat ActionClick { get; } = new(AccessibilityNodeInfo.ActionClick, null);
        }
    }
}
