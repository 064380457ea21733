using Android.Views;
using Android.Views.InputMethods;
using static Prirotra.Argv;
using AccessibilityAction = Android.Views.Accessibility.Action;

namespace Components.Droid.Extensions
{
    public static class ViewExtensions
    {
        /// <summary>
        /// Moves the screen reader's focus to the view, so it is read next.
        /// </summary>
        public static void AccessibilityFocus(this View view)
        {
            NotNull(view);
            view.PerformAccessibilityAction(AccessibilityAction.AccessibilityFocus, null);
        }

        /// <summary>
        /// Gives the view input focus and asks for the soft keyboard to show for the view that took
        /// it: for a field layout that is its inner edit text.
        /// </summary>
        public static void RequestFocusAndShowKeyboard(this View view)
        {
            NotNull(view);
            view.RequestFocus();
            InputMethodManager.FromContext(view.Context)?.ShowSoftInput(view.FindFocus() ?? view, ShowFlags.Implicit);
        }
    }
}
