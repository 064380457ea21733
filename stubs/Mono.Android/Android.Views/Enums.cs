// Stand-in for Mono.Android's Android.Views enums (values as on Android).
using System;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    /// <summary>
    /// Has no member for 0, Android's Auto, which is the value a View holds when its layout sets no
    /// importantForAccessibility.
    /// </summary>
    public enum ImportantForAccessibility
    {
        Yes = 1,
        No = 2,
        NoHideDescendants = 4,
    }

    public enum MeasureSpecMode
    {
        Unspecified = 0,
        Exactly = 1073741824,
        AtMost = -2147483648,
    }

    public enum FocusSearchDirection
    {
        Forward = 2,
        Down = 130,
    }

    public enum DescendantFocusability
    {
        BeforeDescendants = 131072,
        AfterDescendants = 262144,
        BlockDescendants = 393216,
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1,
    }

    [Flags]
    public enum MetaKeyStates
    {
        ShiftOn = 1,
    }

    [Flags]
    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3,
        Scroll = 8,
        Mask = 255,
    }

    [Flags]
    public enum GravityFlags
    {
        CenterVertical = 16,
        Top = 48,
        Start = 8388611,
        End = 8388613,
    }

    public enum Keycode
    {
        Back = 4,
        Num0 = 7, Num9 = 16,
        Star = 17,
        Pound = 18,
        DpadCenter = 23,
        A = 29, Z = 54,
        Comma = 55,
        Period = 56,
        Tab = 61,
        Space = 62,
        Enter = 66,
        Del = 67,
        Minus = 69,
        NumpadEnter = 160,
    }
}
