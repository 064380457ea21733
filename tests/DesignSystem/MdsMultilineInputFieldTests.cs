/*
 * Checks the multiline input field placed inside a FrameLayout, so the tests can see what it does
 * to its parent's touch interception. It covers the length counter and line limit from markup, the
 * TextChanged and EditEnded events, and how focus decides whether scrolling inside the text is
 * kept from the parent.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Xunit;

namespace Expenses.Tests.DesignSystem
{
    public class MdsMultilineInputFieldTests
    {
        private static string Layout(string attributes) => $@"
<FrameLayout xmlns:android='http://schemas.android.com/apk/res/android'
             xmlns:app='http://schemas.android.com/apk/res-auto'
             android:layout_width='match_parent' android:layout_height='match_parent'>
    <mds.MultilineInputField android:layout_width='match_parent' android:layout_height='wrap_content' {attributes} />
</FrameLayout>";

        /// <summary>
        /// The field is the frame's only child, at index 0.
        /// </summary>
        private static MdsMultilineInputField Field(ViewGroup root) => (MdsMultilineInputField)root.GetChildAt(0)!;

        [Fact]
        public void CountsAgainstItsLimitReportsChangesAndEndsOnFocusLoss()
        {
            var host = TestHost.Start();
            var field = Field(host.Show<ViewGroup>(Layout("app:maxInputLength='10' app:maxLines='3'")));
            var changes = new List<string>();
            var ended = new List<string>();
            field.TextChanged += changes.Add;
            field.EditEnded += ended.Add;

            field.EditText!.RequestFocus();
            // A 21-character text against a limit of 10 keeps "A long com", shows "10/10", and
            // gives one change and one end once focus is cleared.
            field.Text = "A long comment indeed";
            field.EditText.ClearFocus();

            Assert.Equal(3, field.MaxLines);
            Assert.True(field.CounterEnabled);
            Assert.Equal("10/10", field.CounterText);
            Assert.Equal("A long com", field.Text);
            Assert.Equal(new[] { "A long com" }, changes);
            Assert.Equal(new[] { "A long com" }, ended);
        }

        [Fact]
        public void WithoutLimitsTheCounterIsOffAndLinesAreUnbounded()
        {
            var host = TestHost.Start();
            // A maxLines of zero means no bound, reported as 999; with no length limit the counter
            // is off and all 500 characters are kept.
            var field = Field(host.Show<ViewGroup>(Layout("app:maxLines='0'")));

            field.Text = new string('x', 500);

            Assert.False(field.CounterEnabled);
            Assert.Equal(999, field.MaxLines);
            Assert.Equal(500, field.Text.Length);
            Assert.Throws<ArgumentNullException>(() => new MdsMultilineInputField(host, null!));
        }

        [Fact]
        public void WhileFocusedItKeepsTouchScrollingFromItsParents()
        {
            var host = TestHost.Start();
            var root = host.Show<ViewGroup>(Layout(string.Empty));
            var field = Field(root);
            var edit = field.EditText!;

            // Without focus a move leaves the parent free to intercept; after focus the same move
            // makes the parent disallow interception.
            edit.DispatchTouchEvent(MotionEvent.Obtain(0, 0, MotionEventActions.Move, 1, 1, 0));
            Assert.False(root.DisallowsInterceptTouchEvent);

            edit.RequestFocus();
            edit.DispatchTouchEvent(MotionEvent.Obtain(0, 0, MotionEventActions.Move, 1, 1, 0));
            Assert.True(root.DisallowsInterceptTouchEvent);

            // A scroll action passed to OnTouch is consumed and hands interception back to the
            // parent.
            Assert.True(field.OnTouch(edit, MotionEvent.Obtain(0, 0, MotionEventActions.Scroll, 1, 1, 0)));
            Assert.False(root.DisallowsInterceptTouchEvent);
        }
    }
}
