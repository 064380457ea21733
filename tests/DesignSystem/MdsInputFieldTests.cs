/*
 * Checks the input field control by building it from layout markup through the test host, driving
 * its inner EditText the way typing, the soft keyboard and hardware keys would, and asserting on
 * its properties and on the TextChanged, ReturnKeyPressed and EditEnded events. Each test starts
 * its own host, so no state carries over between tests. Handlers are attached before any text is
 * set, so the recorded lists hold every change the field reports, in the order it reports them.
 */
using System;
using System.Collections.Generic;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Expenses.Tests.Hosting;
using Google.Android.Material.Internal;
using Google.Android.Material.TextField;
using Prirotra.MobileDesignSystem.Android;
using Xunit;

namespace Expenses.Tests.DesignSystem
{
    public class MdsInputFieldTests
    {
        /// <summary>
        /// Wraps the given attributes in an mds.InputField element with both the android and app
        /// namespaces declared, so a test can pass attributes from either; attributes are spliced
        /// in as raw markup and use single quotes to sit inside the verbatim string.
        /// </summary>
        private static string Layout(string attributes) => $@"
<mds.InputField xmlns:android='http://schemas.android.com/apk/res/android'
                xmlns:app='http://schemas.android.com/apk/res-auto'
                android:layout_width='match_parent' android:layout_height='wrap_content' {attributes} />";

        /// <summary>
        /// Finds the Material end-icon button inside the field by the library's id; the
        /// null-forgiving operator only quiets the compiler, so a missing button shows up later as
        /// a null dereference in the assertion.
        /// </summary>
        private static CheckableImageButton EndIcon(MdsInputField field) =>
            field.FindViewById<CheckableImageButton>(Resource.Id.text_input_end_icon)!;

        [Fact]
        public void TakesItsSetupFromXmlAndReportsWhatIsTyped()
        {
            var host = TestHost.Start();
            var field = host.Show<MdsInputField>(Layout(
                "android:hint='Amount' app:inputType='numberDecimal' app:imeOption='actionDone' app:maxInputLength='6'"));
            var changes = new List<string>();
            field.TextChanged += changes.Add;
            var returns = 0;
            field.ReturnKeyPressed += () => returns++;

            // Appending seven characters to a field limited to six shows the limit also trims
            // input that does not go through the Text setter: "1234567" ends as "123456", and
            // exactly one change is recorded.
            field.EditText!.EditableText!.Append(new Java.Lang.String("1234567"));
            // The Done editor action is what counts as a return key press; one action must give
            // exactly one count.
            field.EditText.OnEditorAction(ImeAction.Done);

            Assert.Equal(InputTypes.ClassNumber | InputTypes.NumberFlagDecimal, field.InputType);
            Assert.Equal(ImeAction.Done, field.ImeOptions);
            Assert.Equal(6, field.MaxInputLength);
            Assert.Equal("123456", field.Text);
            Assert.Equal(new[] { "123456" }, changes);
            Assert.Equal(1, returns);

            // Setting Required twice must not add the suffix twice: the hint is expected as the
            // plain hint, a space, and the lower-cased required string in parentheses, once.
            field.Required = true;
            field.Required = true;
            Assert.Equal($"Amount ({host.Resources!.GetText(Resource.String.mds_input_field_required).ToLower()})", ((TextInputLayout)field).Hint);
        }

        [Fact]
        public void ClearIconShowsOnlyWhileFocusedWithText()
        {
            var host = TestHost.Start();
            var field = host.Show<MdsInputField>(Layout("android:hint='Name'"));
            var changes = new List<string>();
            field.TextChanged += changes.Add;

            // With a custom end icon the field is expected to supply the clear description itself
            // and keep the icon gone until there is both focus and text.
            field.EndIconMode = TextInputLayout.EndIconCustom;
            field.SetEndIconOnClickListener(new ClearOnClick(field));

            Assert.Equal(host.Resources!.GetText(Resource.String.mds_input_field_clear), EndIcon(field).ContentDescription);
            Assert.Equal(ViewStates.Gone, EndIcon(field).Visibility);

            // Focus is taken before text is set; the icon becomes visible only once both
            // conditions hold.
            field.EditText!.RequestFocus();
            field.Text = "Ann";
            Assert.Equal(ViewStates.Visible, EndIcon(field).Visibility);

            // The click runs ClearOnClick, which empties the field; the empty text hides the icon
            // again and is reported as a change.
            EndIcon(field).PerformClick();
            Assert.Equal(ViewStates.Gone, EndIcon(field).Visibility);

            // Text is present but focus is then cleared, and the icon is still expected to be
            // gone, so it needs focus as well as text; the change list holds one entry per Text
            // assignment, including the empty string from the clear.
            field.Text = "Bo";
            field.EditText.ClearFocus();
            Assert.Equal(ViewStates.Gone, EndIcon(field).Visibility);
            Assert.Equal(new[] { "Ann", "", "Bo" }, changes);
        }

        /// <summary>
        /// Clears the field through its Text setter, so a clear takes the same path as any edit
        /// made from code and raises TextChanged; it derives from Java.Lang.Object because an
        /// Android listener interface needs a Java peer.
        /// </summary>
        private sealed class ClearOnClick : Java.Lang.Object, View.IOnClickListener
        {
            private readonly MdsInputField _field;

            public ClearOnClick(MdsInputField field) => _field = field;

            public void OnClick(View? v) => _field.Text = string.Empty;
        }

        [Fact]
        public void RevealIconShowsAndHidesThePassword()
        {
            var host = TestHost.Start();
            var field = host.Show<MdsInputField>(Layout("app:inputType='textPassword'"));
            field.Text = "s3cret";

            // Switching to the password toggle swaps the icon description for the reveal string;
            // text set before the switch is masked with one bullet per character, six here.
            field.EndIconMode = TextInputLayout.EndIconPasswordToggle;
            Assert.Equal(host.Resources!.GetText(Resource.String.mds_input_field_reveal), EndIcon(field).ContentDescription);
            Assert.Equal("••••••", field.EditText!.DisplayedText);

            // One click shows the plain text and leaves the toggle button checked.
            EndIcon(field).PerformClick();
            Assert.Equal("s3cret", field.EditText.DisplayedText);
            Assert.True(EndIcon(field).Checked);

            // Disabling the field hides the end icon and disables the inner EditText with it.
            field.Enabled = false;
            Assert.Equal(ViewStates.Gone, EndIcon(field).Visibility);
            Assert.False(field.EditText.Enabled);
        }

        /// <summary>
        /// Each row gives a number type, the typed text and the single EditEnded value expected
        /// when focus leaves: grouping and two decimals for signed and unsigned amounts, empty text
        /// becoming "0.00", and text that does not parse passing through unchanged.
        /// </summary>
        [Theory]
        [InlineData(MdsInputField.NumberType.Negative, "-1234.5", "-1,234.50")]
        [InlineData(MdsInputField.NumberType.Positive, "1234.5", "1,234.50")]
        [InlineData(MdsInputField.NumberType.Positive, "", "0.00")]
        [InlineData(MdsInputField.NumberType.Positive, "about {20}", "about {20}")]
        public void EnhancedFieldFormatsTheAmountWhenEditingEnds(MdsInputField.NumberType type, string typed, string ended)
        {
            var host = TestHost.Start();
            // The locale is set before the field is shown so the expected output uses a comma for
            // thousands and a dot for decimals.
            host.Resources!.Configuration!.Locale = new Java.Util.Locale("en", "US");
            var field = host.Show<MdsInputField>(Layout("app:inputType='numberSigned'"));
            // Capability and number type are set after inflation but before focus, so the
            // formatting applies to the one edit session that follows.
            field.CapabilityType = MdsInputField.EnhanceType.Enhanced;
            field.NumType = type;
            var results = new List<string>();
            field.EditEnded += results.Add;

            field.EditText!.RequestFocus();
            field.Text = typed;
            field.EditText.ClearFocus();

            Assert.Equal(new[] { ended }, results);
        }

        [Fact]
        public void HardwareEnterOnlyCountsOnKeyUpAndTheLengthLimitCanBeLifted()
        {
            var host = TestHost.Start();
            var field = host.Show<MdsInputField>(Layout("app:maxInputLength='3' app:imeOption='actionNext'"));
            var returns = 0;
            field.ReturnKeyPressed += () => returns++;

            // A key down of Enter alone must not count; the press counts on key up, so one down
            // and up pair gives one return.
            field.EditText!.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, Keycode.Enter));
            Assert.Equal(0, returns);
            field.EditText.DispatchKeyEvent(new KeyEvent(KeyEventActions.Up, Keycode.Enter));
            Assert.Equal(1, returns);

            // The limit of three also trims text set from code, "12345" becoming "123"; setting
            // MaxInputLength to null lifts the limit so the same text is kept whole.
            field.Text = "12345";
            Assert.Equal("123", field.Text);
            field.MaxInputLength = null;
            field.Text = "12345";
            Assert.Equal("12345", field.Text);
            // Constructing with a null second argument must throw ArgumentNullException rather
            // than build a field.
            Assert.Throws<ArgumentNullException>(() => new MdsInputField(host, null!));
        }
    }
}
