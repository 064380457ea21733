/*
 * Pins down what a split line's amount and percent fields accept, and the timing and callback
 * rules around them. Each test builds a Line from SplitLinesTests, whose callbacks echo every
 * reported value back as new props, so a field shows what survived that round trip. Key presses go
 * through the shared Type helper, and timed behaviour is checked by idling the main looper by
 * exact milliseconds.
 */
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.Accessibility;
using Android.Widget;
using Components.Core.Features.SplitLines;
using Components.Droid.Features.SplitLines;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Xunit;
using static Expenses.Tests.ComponentsDroid.SplitLines.SplitLinesTests;
using Resource = Components.Droid.Resource;

namespace Expenses.Tests.ComponentsDroid.SplitLines
{
    /// <summary>
    /// The rules the split-lines views rest on: what the amount and percent fields let through, which text changes
    /// are reported, the delete delay for screen readers, the clear icon, and when the evenly switch calls back.
    /// </summary>
    public class SplitLinesRulesTests
    {
        /// <summary>'&lt;' moves the caret to the start, as a tap there would.</summary>
        [Theory]
        [InlineData(false, "1.5.2", "1.52")]
        [InlineData(false, "-7a", "7")]
        [InlineData(true, "-1-2", "-12")]
        [InlineData(true, "-5<3", "-5")]
        [InlineData(true, "5<-", "-5")]
        public void AmountAndPercentTakeDigitsOneSeparatorAndALeadingMinusWhereAllowed(bool allowNegative, string keys, string shown)
        {
            // One new host and line per case; the same keys go into the amount field and then the
            // percent field.
            var line = new Line(allowNegative);

            foreach (var field in new[] { line.Amount, line.Percent })
            {
                // Each part is typed and the caret then goes to 0. For '5<-' the minus lands
                // before the 5, giving -5. For '-5<3' the 3 would land before the minus, so it is
                // dropped.
                foreach (var part in keys.Split('<'))
                {
                    Type(field.EditText!, part);
                    field.EditText!.SetSelection(0);
                }

                Assert.Equal(shown, field.Text);
            }

            // The last value reported for each field equals what the field shows, so the echoed
            // props and the view agree after the final key.
            Assert.Equal(shown, line.Amounts[^1]);
            Assert.Equal(shown, line.Percents[^1]);
            // Only the amount's number type is checked; it follows the allowNegativeAmounts flag
            // in the props.
            Assert.Equal(allowNegative ? MdsInputField.NumberType.NegativeNumber : MdsInputField.NumberType.Number, line.Amount.NumType);
        }

        [Fact]
        public void TheDecimalSeparatorIsTheLocales()
        {
            var line = new Line();
            // With a German locale set on the host configuration before the props call, the comma
            // is the separator. Dots are then dropped and a second comma is refused, so 1.2,5,
            // ends as 12,5.
            line.Host.Resources!.Configuration!.Locale = new Java.Util.Locale("de", "DE");
            line.View.SetProps(line.Props("", "1"));

            Type(line.Amount.EditText!, "1.2,5,");

            Assert.Equal("12,5", line.Amount.Text);
        }

        [Fact]
        public void PropsUpdatesAreShownButNotReportedBackAsEdits()
        {
            var line = new Line(amount: "10", percent: "25");

            // Three updates: a new value, a null amount, then an empty amount. The null is taken
            // without throwing, and the final empty string leaves the field empty.
            line.View.SetProps(line.Props("20", "50"));
            line.View.SetProps(line.Props(null!, "50"));
            line.View.SetProps(line.Props("", "50"));

            Assert.Equal(("", "50"), (line.Amount.Text, line.Percent.Text));
            // None of these props changes is reported back. If props text were reported as an
            // edit, the echoing callbacks would loop it back into SetProps.
            Assert.Empty(line.Amounts);
            Assert.Empty(line.Percents);
        }

        [Fact]
        public void WithAScreenReaderOnDeleteAnnouncesTheLineAndRemovesIt700MillisecondsLater()
        {
            var line = new Line();
            var reader = (AccessibilityManager)line.Host.GetSystemService(Context.AccessibilityService)!;
            // Enabling the host's accessibility manager switches delete to the path that announces
            // first and removes later.
            reader.IsEnabled = true;

            line.View.FindViewById<MdsButton>(Resource.Id.split_lines_line_delete)!.PerformClick();
            Assert.Contains(reader.SentEvents, e => e.EventType == EventTypes.Announcement && e.Text.Contains("Line 2 deleted"));
            // After 699 ms the delete action has not run; one more millisecond reaches 700 and it
            // runs once.
            Looper.MainLooper.Idle(699);
            Assert.Equal(0, line.Deletes);
            Looper.MainLooper.Idle(1);
            Assert.Equal(1, line.Deletes);
        }

        [Fact]
        public void TheAmountsClearIconEmptiesItAndReportsTheEmptyAmount()
        {
            var line = new Line(amount: "12");
            // The end icon is looked up by name in the host package, because it is not one of the
            // components' own ids.
            var icon = line.Amount.FindViewById(line.Host.Resources!.GetIdentifier("text_input_end_icon", "id", line.Host.PackageName))!;

            icon.PerformClick();

            Assert.Equal("", line.Amount.Text);
            Assert.Equal(new[] { "" }, line.Amounts);
            // Once the amount is empty, the clear icon is hidden.
            Assert.False(line.Amount.EndIconVisible);
        }

        [Fact]
        public void TheEvenlySwitchCallsBackWhenPropsChangeItsStateOnly()
        {
            var view = Show<SplitLinesEvenlyComponent>(TestHost.Start(), "SplitLinesEvenlyComponent");
            var choices = new List<bool>();

            // The first props leave the switch off and report nothing. The second turns it on and
            // reports true. The third changes only the label text and reports nothing.
            view.SetProps(new SplitLinesEvenlyProps("Split evenly", "Shares the amount", choices.Add, false));
            view.SetProps(new SplitLinesEvenlyProps("Split evenly", "Shares the amount", choices.Add, true));
            view.SetProps(new SplitLinesEvenlyProps("Split in equal parts", "Shares the amount", choices.Add, true));

            Assert.True(view.FindViewById<Switch>(Resource.Id.split_lines_evenly_switch)!.Checked);
            Assert.Equal(new[] { true }, choices);
        }
    }
}
