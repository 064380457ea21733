/*
 * Exercises the split-lines line, evenly switch and balance views through props, key presses,
 * clicks and focus. Line is a small harness that plays the app's store: its amount and percent
 * callbacks record each value and feed it back through SetProps, and its delete action counts
 * clicks, so tests see both what the view reports and what it then shows. Show and Type are
 * internal so the rules tests in this folder reuse them.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Components.Core.Features.Shared;
using Components.Core.Features.SplitLines;
using Components.Droid.Features.SplitLines;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Xunit;
using Resource = Components.Droid.Resource;

namespace Expenses.Tests.ComponentsDroid.SplitLines
{
    /// <summary>
    /// The split-lines views inflated from their layout tags through the app's factories, given props, typed into,
    /// clicked and read back.
    /// </summary>
    public class SplitLinesTests
    {
        /// <summary>
        /// Only the android prefix is declared, since the markup here uses no app attributes.
        /// </summary>
        private const string Ns = "xmlns:android='http://schemas.android.com/apk/res/android'";

        internal static T Show<T>(TestHost host, string tag) where T : View =>
            host.Show<T>($"<components.{tag} {Ns} android:layout_width='match_parent' android:layout_height='wrap_content' />");

        /// <summary>Presses and releases one key per character on the view.</summary>
        internal static void Type(View view, string keys)
        {
            foreach (var c in keys)
            {
                // Maps digits, '.', ',' and '-' to their key codes; any other character is taken
                // as an offset from 'a', so 'a' gives Keycode.A.
                var code = c switch
                {
                    >= '0' and <= '9' => Keycode.Num0 + (c - '0'),
                    '.' => Keycode.Period,
                    ',' => Keycode.Comma,
                    '-' => Keycode.Minus,
                    _ => Keycode.A + (c - 'a'),
                };
                // Sends one down and one up event per character straight to the view, not through
                // the window.
                view.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, code));
                view.DispatchKeyEvent(new KeyEvent(KeyEventActions.Up, code));
            }
        }

        /// <summary>
        /// A line whose props play the app's store: each reported amount or percent comes back as the line's new
        /// props.
        /// </summary>
        internal sealed class Line
        {
            /// <summary>
            /// Each Line starts its own host, so lines in separate tests share no activity or
            /// configuration.
            /// </summary>
            public readonly TestHost Host = TestHost.Start();
            public readonly SplitLinesLineComponent View;
            public readonly List<string> Amounts = new();
            public readonly List<string> Percents = new();
            /// <summary>
            /// Counts runs of the delete button's action from the props.
            /// </summary>
            public int Deletes;
            private readonly bool _allowNegative;

            public Line(bool allowNegative = false, string amount = "", string percent = "")
            {
                _allowNegative = allowNegative;
                // Props are set right after inflation, so the fields hold the starting amount and
                // percent before any typing.
                View = Show<SplitLinesLineComponent>(Host, "SplitLinesLineComponent");
                View.SetProps(Props(amount, percent));
            }

            public MdsInputField Amount => View.FindViewById<MdsInputField>(Resource.Id.split_lines_line_amount)!;

            public MdsInputField Percent => View.FindViewById<MdsInputField>(Resource.Id.split_lines_line_percent)!;

            public SplitLinesLineProps Props(string amount, string percent) => new(
                1, "Cost centre", new ButtonProps.Visible("Delete", "Delete line 2", true, () => Deletes++),
                "Delete line 2", "Line 2 deleted", true,
                "Amount", amount, v => { Amounts.Add(v); View.SetProps(Props(v, percent)); },
                "Percent", percent, v => { Percents.Add(v); View.SetProps(Props(amount, v)); },
                "Negative amounts are not allowed", allowNegativeAmounts: _allowNegative);
        }

        [Fact]
        public void LineTakesAmountAndPercentEntryMovesFocusAndDeletes()
        {
            var line = new Line();
            var keyboard = (InputMethodManager)line.Host.GetSystemService(Context.InputMethodService)!;

            // Index 1 in the props is shown as 2, so the number label is one-based.
            Assert.Equal("2", line.View.FindViewById<MdsLabel>(Resource.Id.split_lines_line_number)!.Text);
            Assert.Equal("Cost centre", line.View.FindViewById<MdsLabel>(Resource.Id.split_lines_line_title)!.Text);

            // Accessibility focus on the line moves to the amount field, focuses its edit text and
            // makes that edit text the keyboard's target.
            line.View.RequestAccessibilityFocus();
            Assert.True(line.Amount.IsAccessibilityFocused);
            Assert.True(line.Amount.EditText!.IsFocused);
            Assert.Same(line.Amount.EditText, keyboard.KeyboardTarget);

            // Each accepted key is reported as the text after it: 1, 12, 12., 12.5. The trailing
            // minus is refused and adds no entry.
            Type(line.Amount.EditText, "12.5-");
            Type(line.Percent.EditText!, "40");
            Assert.Equal(new[] { "1", "12", "12.", "12.5" }, line.Amounts);
            Assert.Equal("12.5", line.Amount.Text);
            Assert.Equal(new[] { "4", "40" }, line.Percents);

            // The Done action on the amount's editor hides the keyboard.
            line.Amount.EditText.OnEditorAction(ImeAction.Done);
            Assert.False(keyboard.IsKeyboardShown);

            var notified = 0;
            // One click runs both the view's own delete event and the props' button action, once
            // each.
            line.View.OnDeleteEventHandler += (_, _) => notified++;
            line.View.FindViewById<MdsButton>(Resource.Id.split_lines_line_delete)!.PerformClick();
            Assert.Equal((1, 1), (notified, line.Deletes));
        }

        [Fact]
        public void EvenlySwitchShowsItsTextAndReportsTheChoice()
        {
            var view = Show<SplitLinesEvenlyComponent>(TestHost.Start(), "SplitLinesEvenlyComponent");
            var choices = new List<bool>();

            view.SetProps(new SplitLinesEvenlyProps("Split evenly", "Shares the amount equally", choices.Add, false));
            var toggle = view.FindViewById<Switch>(Resource.Id.split_lines_evenly_switch)!;
            // A click turns the switch on and reports true through the props callback.
            toggle.PerformClick();

            Assert.Equal("Split evenly", view.FindViewById<MdsLabel>(Resource.Id.split_lines_evenly_label)!.Text);
            // The switch's description joins the label and the subtitle with a period and a space.
            Assert.Equal("Split evenly. Shares the amount equally", toggle.ContentDescription);
            Assert.True(toggle.Checked);
            Assert.Equal(new[] { true }, choices);
        }

        [Fact]
        public void BalanceShowsTheRemainderInTheTextColourWhenZeroAndInTheAlertColourOtherwise()
        {
            var host = TestHost.Start();
            var view = Show<SplitLinesBalanceComponent>(host, "SplitLinesBalanceComponent");
            var value = view.FindViewById<MdsLabel>(Resource.Id.split_lines_balance_value)!;

            // The last argument picks the colour: true with 0.00 gives charcoal, and false with
            // 15.50 gives the error colour.
            view.SetProps(new SplitLinesBalanceProps("Remaining", "0.00", "GBP", true));
            Assert.Equal("0.00 GBP", value.Text);
            // Colours are compared as int values resolved through the host, so the host's resource
            // values apply.
            Assert.Equal(host.GetColor(Resource.Color.mds_charcoal), value.CurrentTextColor);

            view.SetProps(new SplitLinesBalanceProps("Remaining", "15.50", "GBP", false));
            Assert.Equal("Remaining", view.FindViewById<MdsLabel>(Resource.Id.split_lines_balance_label)!.Text);
            Assert.Equal("15.50 GBP", value.Text);
            // The whole balance row describes itself as label, amount and currency joined by
            // spaces.
            Assert.Equal("Remaining 15.50 GBP", view.FindViewById(Resource.Id.split_lines_balance_view)!.ContentDescription);
            Assert.Equal(host.GetColor(Resource.Color.mds_error), value.CurrentTextColor);
        }
    }
}
