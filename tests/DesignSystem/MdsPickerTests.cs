/*
 * Checks the picker control, a text-input layout that opens its options through the PickerAction
 * callback instead of taking typed text. The tests cover which taps and keys run the callback,
 * what screen readers are given, and how disabling affects the chevron end icon.
 */
using System.Linq;
using Android.Text;
using Android.Views;
using Android.Views.Accessibility;
using Expenses.Tests.Hosting;
using Google.Android.Material.TextField;
using Prirotra.MobileDesignSystem.Android;
using Xunit;

namespace Expenses.Tests.DesignSystem
{
    public class MdsPickerTests
    {
        /// <summary>
        /// The hint 'Category' is also the first part of the spoken description.
        /// </summary>
        private const string Layout = @"
<mds.Picker xmlns:android='http://schemas.android.com/apk/res/android'
            android:layout_width='match_parent' android:layout_height='wrap_content' android:hint='Category' />";

        [Fact]
        public void ATapOrEnterOrSpaceOpensItsOptions()
        {
            var picker = TestHost.Start().Show<MdsPicker>(Layout);
            var opened = 0;
            picker.PickerAction = () => opened++;

            // A click is handled, runs the action once and moves focus to the inner EditText.
            Assert.True(picker.PerformClick());
            Assert.Equal(1, opened);
            Assert.True(picker.EditText!.IsFocused);

            // Enter and Space each open the options and the A key does not, taking the count from
            // 1 to 3; the text stays empty and the input type is Null, so nothing can be typed.
            picker.EditText.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, Keycode.Enter));
            picker.EditText.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, Keycode.Space));
            picker.EditText.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, Keycode.A));
            Assert.Equal(3, opened);
            Assert.Equal(string.Empty, picker.Text);
            Assert.Equal(InputTypes.Null, picker.EditText.InputType);
            // The inner EditText does not consume a touch up, while the picker intercepts a touch
            // down, so taps reach the picker.
            Assert.False(picker.EditText.OnTouchEvent(MotionEvent.Obtain(0, 0, MotionEventActions.Up, 1, 1, 0)));
            Assert.True(picker.OnInterceptTouchEvent(MotionEvent.Obtain(0, 0, MotionEventActions.Down, 1, 1, 0)));
        }

        [Fact]
        public void ScreenReadersHearHintTextAndErrorAndTheActivatePhrase()
        {
            var picker = TestHost.Start().Show<MdsPicker>(Layout);
            picker.Text = "Travel";
            picker.A11yActivatePhrase = "choose a category";

            // The description joins hint and text with ", ", and the click action carries the
            // custom phrase as its label.
            var node = picker.CreateAccessibilityNodeInfo();
            Assert.Equal("Category, Travel", node.ContentDescription);
            Assert.Contains(node.ActionList, a => a.Id == AccessibilityNodeInfo.ActionClick && a.Label == "choose a category");

            // An error becomes a third part of the description; the inner EditText hides itself
            // and its descendants, so only the picker's combined node is read.
            picker.Error = "Pick one";
            Assert.Equal("Category, Travel, Pick one", picker.CreateAccessibilityNodeInfo().ContentDescription);
            Assert.Equal(ImportantForAccessibility.NoHideDescendants, picker.EditText!.ImportantForAccessibility);
        }

        [Fact]
        public void DisablingDimsTheChevron()
        {
            var picker = TestHost.Start().Show<MdsPicker>(Layout);
            var chevron = picker.FindViewById<View>(Resource.Id.text_input_end_icon)!;

            Assert.Equal(TextInputLayout.EndIconCustom, picker.EndIconMode);
            // The end icon is the custom chevron drawable at full alpha; disabling halves its
            // alpha and disables the EditText.
            Assert.Equal(Resource.Drawable._mds_picker_chevron_down, picker.EndIconDrawable!.SourceResourceId);
            Assert.Equal(1f, chevron.Alpha);

            picker.Enabled = false;

            Assert.Equal(0.5f, chevron.Alpha);
            Assert.False(picker.EditText!.Enabled);
        }
    }
}
