/*
 * Covers the edge rules behind the approval views. The section reuses leading cards and drops
 * surplus ones, and Loading clears them all. A Hidden drawer hides both action buttons, and an
 * unknown approver icon name throws. Only some editor events send a comment, and a read-only page
 * hides its input. New coding-line props replace the rows, with spacing above every row but the
 * first. It builds on helpers from the section, page and coding-line test classes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Android.Content.Res;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Components.Core.Features.Approvals.ApprovalRule;
using Components.Core.Features.Approvals.CodingLines;
using Components.Core.Features.Shared.OptionsDrawer.PropsObjects;
using Components.Core.Features.Shared.Tag;
using Components.Droid.Features.Approvals.ApprovalRule;
using Components.Droid.Features.Approvals.ApprovalRules;
using Components.Droid.Features.Approvals.CodingLines;
using Components.Droid.Features.ExpenseDetails.ApprovalRules;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.Loading;
using Xunit;

namespace Expenses.Tests.ComponentsDroid.ApprovalRules
{
    /// <summary>The rules the approval rule, rule page and coding line views rest on.</summary>
    public class ApprovalRulesRulesTests
    {
        /// <summary>
        /// This is a visible drawer with no options, which shows the reset button rather than the
        /// options button.
        /// </summary>
        private static readonly OptionsDrawerProps NoOptions = new OptionsDrawerProps.Visible("Rule actions", ImmutableArray<OptionProps>.Empty);

        /// <summary>
        /// Builds one grey card per title, with no comments.
        /// </summary>
        private static ApprovalRuleSectionProps Loaded(params string[] titles) =>
            new ApprovalRuleSectionProps.Loaded("Approval rules", titles.Select(t => ApprovalRuleSectionTests.Rule(t, TagColor.Gray, NoOptions)).ToImmutableArray());

        [Fact]
        public void SectionKeepsLeadingCardsTrimsSurplusFromTheEndAndLoadingDropsThemAll()
        {
            var host = TestHost.Start();
            var page = host.Show<ConstraintLayout>(ApprovalRuleSectionTests.Page);
            var section = (ApprovalRuleSectionComponent)page.GetChildAt(0)!;
            // Both local functions query the views again on every call, because SetProps adds and
            // removes cards.
            ApprovalRuleCardComponent[] Cards() => page.Children.OfType<ApprovalRuleCardComponent>().ToArray();
            string Title(ApprovalRuleCardComponent card) => card.FindViewById<MdsLabel>(Resource.Id.approval_rule_title)!.Text;

            section.SetProps(Loaded("A", "B", "C"));
            var before = Cards();
            // Going from three rules to one: card A is kept and retitled "D", while B and C are
            // removed.
            section.SetProps(Loaded("D"));

            var after = Assert.Single(Cards());
            // Same checks that the surviving card is the original first card instance, not a new
            // view.
            Assert.Same(before[0], after);
            Assert.Equal("D", Title(after));
            // A zero Handle shows the removed third card's Android peer has been released.
            Assert.Equal(IntPtr.Zero, before[2].Handle);

            section.SetProps(new ApprovalRuleSectionProps.Loading());
            // Loading removes every card, including the reused one.
            Assert.Empty(Cards());
            Assert.Equal(ViewStates.Visible, host.Find<MdsLoading>(Resource.Id.approval_rule_loading).Visibility);

            section.SetProps(Loaded("E", "F"));
            // After loading, cards are built again from the new list.
            Assert.Equal(new[] { "E", "F" }, Cards().Select(Title));
        }

        [Fact]
        public void HiddenOptionsDrawerHidesBothButtons()
        {
            var host = TestHost.Start();
            // The card is built directly and set as the content, with no section involved.
            var card = new ApprovalRuleCardComponent(host);
            host.SetContentView(card);

            // Unlike a visible drawer with no options, a Hidden drawer hides the reset button as
            // well.
            card.SetProps(ApprovalRuleSectionTests.Rule("Manager", TagColor.Gray, new OptionsDrawerProps.Hidden()));

            Assert.Equal(ViewStates.Gone, card.FindViewById(Resource.Id.option_button)!.Visibility);
            Assert.Equal(ViewStates.Gone, card.FindViewById(Resource.Id.reset_button)!.Visibility);
        }

        [Fact]
        public void AnApproverIconThatIsNoDrawableFails()
        {
            var host = TestHost.Start();
            var approver = new ApproverNameComponent(host);

            // The icon name is looked up as a drawable, so a missing name makes SetProps throw.
            Assert.Throws<Resources.NotFoundException>(() => approver.SetProps(new ApproverNameProps("no_such_icon", "Waiting", "Ann Lee")));
        }

        /// <summary>
        /// Done and an Enter key-down send the comment, while Enter key-up and Next do not.
        /// </summary>
        [Theory]
        [InlineData(ImeActionKind.Done, true)]
        [InlineData(ImeActionKind.EnterDown, true)]
        [InlineData(ImeActionKind.EnterUp, false)]
        [InlineData(ImeActionKind.Next, false)]
        public void OnlyDoneOrAnEnterKeyDownSendsTheComment(ImeActionKind action, bool sends)
        {
            var host = TestHost.Start();
            var page = ApprovalRulePageTests.ShowPage(host, "ApprovalRulePageComponent");
            var sent = new List<string>();
            // readOnly is false, so the comment field is present for input.
            ApprovalRulePageTests.SetProps(page, sent.Add, false);
            var field = host.Find<MdsInputField>(Resource.Id.comment_field);
            field.Text = "Fine";

            switch (action)
            {
                case ImeActionKind.Done: field.EditText!.OnEditorAction(Android.Views.InputMethods.ImeAction.Done); break;
                case ImeActionKind.Next: field.EditText!.OnEditorAction(Android.Views.InputMethods.ImeAction.Next); break;
                // The Enter events go straight to the EditText's key handlers rather than through
                // the IME.
                case ImeActionKind.EnterDown: field.EditText!.OnKeyDown(Keycode.Enter, new KeyEvent(KeyEventActions.Down, Keycode.Enter)); break;
                case ImeActionKind.EnterUp: field.EditText!.OnKeyUp(Keycode.Enter, new KeyEvent(KeyEventActions.Up, Keycode.Enter)); break;
            }

            // Either exactly the one typed text was sent, or nothing was.
            Assert.Equal(sends ? new[] { "Fine" } : Array.Empty<string>(), sent);
        }

        /// <summary>
        /// This enum only chooses which of the four input events the theory feeds in.
        /// </summary>
        public enum ImeActionKind { Done, Next, EnterDown, EnterUp }

        [Fact]
        public void ReadOnlyPageHasNoCommentInput()
        {
            var host = TestHost.Start();
            var page = ApprovalRulePageTests.ShowPage(host, "ExpenseApprovalRulePageComponent");

            // A read-only page with one comment still renders, but without any way to add a
            // comment.
            ApprovalRulePageTests.SetProps(page, _ => { }, true, "Approved");

            Assert.Equal(ViewStates.Gone, host.Find<MdsInputField>(Resource.Id.comment_field).Visibility);
            Assert.Equal(ViewStates.Gone, host.Find<MdsButton>(Resource.Id.submit_comment_button).Visibility);
        }

        [Fact]
        public void CodingLinesAfterTheFirstAreSpacedAndNewPropsReplaceTheRows()
        {
            var host = TestHost.Start();
            var section = host.Show<CodingLinesSectionComponent>(CodingLinesTests.Section);
            var list = section.FindViewById<RecyclerView>(Resource.Id.coding_line_list)!;
            // The expected spacing is read from the same dimension resource, in pixels.
            var regular = host.Resources!.GetDimensionPixelSize(Resource.Dimension.mds_size_regular);

            section.SetProps(new CodingLinesSectionProps("Coding", ImmutableArray.Create(CodingLinesTests.Line(1, "1.00", null), CodingLinesTests.Line(2, "2.00", null))));
            // The first row has no top decoration and the second has the regular size, so spacing
            // goes only between rows.
            Assert.Equal(new[] { 0, regular }, list.Children.Select(row => list.GetLayoutManager()!.GetTopDecorationHeight(row)));

            // The single new line replaces both earlier rows, and its index 7 is shown as "7".
            section.SetProps(new CodingLinesSectionProps("Coding", ImmutableArray.Create(CodingLinesTests.Line(7, "9.00", null))));
            var line = Assert.IsType<CodingLineComponent>(Assert.Single(list.Children));
            Assert.Equal("7", line.FindViewById<MdsLabel>(Resource.Id.line_index)!.Text);
        }
    }
}
