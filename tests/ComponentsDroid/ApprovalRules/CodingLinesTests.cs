/*
 * Checks the coding-lines section. It shows its title and one row per line, with the line's index.
 * Each row's title joins the amount, the currency and an optional question, and styles only the
 * amount and currency as a header. Beneath each row is a nested list of label and code pairs.
 * Section and Line are also used by the rules tests.
 */
using System.Collections.Immutable;
using System.Linq;
using Android.Text;
using Android.Text.Style;
using AndroidX.RecyclerView.Widget;
using Components.Core.Features.Approvals.CodingLines;
using Components.Droid.Features.Approvals.CodingLines;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Xunit;

namespace Expenses.Tests.ComponentsDroid.ApprovalRules
{
    public class CodingLinesTests
    {
        internal const string Section = @"
<components.CodingLinesSectionComponent xmlns:android='http://schemas.android.com/apk/res/android'
    android:layout_width='match_parent' android:layout_height='wrap_content' />";

        /// <summary>
        /// The currency is always "EUR". The label and code tuples become item props in the same
        /// order.
        /// </summary>
        internal static CodingLineProps Line(int index, string amount, string? question, params (string Label, string Code)[] codes) =>
            new(index, amount, "EUR", question, codes.Select(c => new CodingLineItemProps(c.Label, c.Code)).ToImmutableArray());

        [Fact]
        public void ShowsEachLineWithItsTitleAndCodes()
        {
            var host = TestHost.Start();
            var section = host.Show<CodingLinesSectionComponent>(Section);

            section.SetProps(new CodingLinesSectionProps("Coding", ImmutableArray.Create(
                Line(1, "12.50", "Which project?", ("Cost centre", "CC-10"), ("Project", "Apollo")),
                Line(2, "3.00", null, ("Cost centre", "")))));

            Assert.Equal("Coding", section.FindViewById<MdsLabel>(Resource.Id.approval_coding_section_title)!.Text);
            var lines = section.FindViewById<RecyclerView>(Resource.Id.coding_line_list)!.Children.Cast<CodingLineComponent>().ToArray();
            Assert.Equal(new[] { "1", "2" }, lines.Select(l => l.FindViewById<MdsLabel>(Resource.Id.line_index)!.Text));
            var titles = lines.Select(l => l.FindViewById<MdsLabel>(Resource.Id.amount_title)!).ToArray();
            Assert.Equal(new[] { "12.50 EUR  —  Which project?", "3.00 EUR" }, titles.Select(t => t.Text));
            var title = (ISpanned)titles[0].TextFormatted!;
            // Exactly one TextAppearanceSpan must exist, and it covers characters 0 to 9, the
            // length of "12.50 EUR", so the question stays unstyled.
            var header = Assert.Single(title.GetSpans(0, title.Length(), null).OfType<TextAppearanceSpan>());
            Assert.Equal((Resource.Style._MdsLabel_Header4, 0, "12.50 EUR".Length), (header.Appearance, title.GetSpanStart(header), title.GetSpanEnd(header)));

            var codes = lines.Select(l => l.FindViewById<RecyclerView>(Resource.Id.coding_line_item_list)!.Children.Cast<CodingLineItem>()
                .Select(i => (i.FindViewById<MdsLabel>(Resource.Id.item_label)!.Text, i.FindViewById<MdsLabel>(Resource.Id.item_value)!.Text)).ToArray());
            // An empty code still produces a row, with an empty value.
            Assert.Equal(new[] { new[] { ("Cost centre", "CC-10"), ("Project", "Apollo") }, new[] { ("Cost centre", "") } }, codes);
        }
    }
}
