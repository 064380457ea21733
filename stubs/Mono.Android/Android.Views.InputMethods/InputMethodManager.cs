// Stand-in for Mono.Android's Android.Views.InputMethods.InputMethodManager: the soft keyboard, which the stand-in
// only records (shown for a view / hidden for a window).
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Views.InputMethods
{
    [System.Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
        NotAlways = 2,
    }

    [System.Flags]
    public enum ShowFlags
    {
        Implicit = 1,
    }

    public sealed partial class InputMethodManager : Java.Lang.Object
    {
        /// <summary>Stand-in only: whether the soft keyboard is up, and for which view.</summary>
        public bool IsKeyboardShown { get; private set; }

        public View? KeyboardTarget { get; private set; }

        public static InputMethodManager? FromContext(Context context) =>
            context.GetSystemService(Context.InputMethodService) as InputMethodManager;

        public bool ShowSoftInput(View? view, ShowFlags flags)
        {
            KeyboardTarget = view;
            IsKeyboardShown = view != null;
            return IsKeyboardShown;
        }

        public bool HideSoftInputFromWindow(IBinder? windowToken, HideSoftInputFlags flags)
        {
            var wasShown = IsKeyboardShown;
            IsKeyboardShown = false;
            KeyboardTarget = null;
            return wasShown;
        }
    }
}
