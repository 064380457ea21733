/*
 * Checks the approval-rule section as a page hosts it, inside a ConstraintLayout. Loading props
 * show a spinner. Loaded props add one card per rule to the page layout, each chained below the
 * one before. The test checks each card's title, description, status tag colour, approvers,
 * comment preview and action buttons, and confirms that tapping an option in the options drawer
 * runs its action. Page and Rule are shared with the rules tests.
 */
using System.Collections.Immutable;
using System.Linq;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Components.Core.Features.Approvals.ApprovalRule;
using Components.Core.Features.Expense;
using Components.Core.Features.Shared.OptionsDrawer.PropsObjects;
using Components.Core.Features.Shared.Tag;
using Components.Droid.Features.Approvals.ApprovalRule;
using Components.Droid.Features.Approvals.ApprovalRules;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.Loading;
using Xunit;

namespace Expenses.Tests.ComponentsDroid.ApprovalRules
{
    public class ApprovalRuleSectionTests
    {
        /// <summary>The section as a page holds it: a child of the page's constraint layout.</summary>
        internal const string Page = @"
<androidx.constraintlayout.widget.ConstraintLayout xmlns:android='http://schemas.android.com/apk/res/android'
    xmlns:app='http://schemas.android.com/apk/res-auto'
    android:layout_width='match_parent' android:layout_height='wrap_content'>
  <components.ApprovalRuleSectionComponent android:layout_width='0dp' android:layout_height='wrap_content'
      app:layout_constraintStart_toStartOf='parent' app:layout_constraintEnd_toEndOf='parent'
      app:layout_constraintTop_toTopOf='parent' />
</androidx.constraintlayout.widget.ConstraintLayout>";

        /// <summary>
        /// Every rule gets the same description, subtitle, "Pending" tag text and two waiting
        /// approvers. Only the title, tag colour, drawer and optional comments vary between rules.
        /// </summary>
        internal static ApprovalRuleCardProps Rule(string title, TagColor color, OptionsDrawerProps drawer, ApprovalCommentSectionProps? comments = null) =>
            new(title, "Over 500 EUR", "Approvers",
                new TagProps("Pending", color),
                ImmutableArray.Create(new ApproverNameProps("icon_warning", "Waiting", "Ann Lee"),
                                      new ApproverNameProps("icon_warning", "Waiting", "Bo Yang")),
                comments,
                drawer, "Options", "Reset");

        [Fact]
        public void ShowsLoadingThenOneCardPerRuleWithApproversCommentsAndActions()
        {
            var host = TestHost.Start();
            var page = host.Show<ConstraintLayout>(Page);
            // Before any props are set, the section is the layout's only child, at index 0.
            var section = (ApprovalRuleSectionComponent)page.GetChildAt(0)!;
            // chosen counts how many times the "Approve" option's action runs.
            var chosen = 0;
            var drawer = new OptionsDrawerProps.Visible("Rule actions", ImmutableArray.Create(new OptionProps("Approve", () => chosen++)));
            var comment = new ApprovalCommentSectionProps(new ApprovalCommentProps("Ann Lee", "Receipt missing", true, "Mon 10:00"), true);

            section.SetProps(new ApprovalRuleSectionProps.Loading());
            Assert.Equal(ViewStates.Visible, host.Find<MdsLoading>(Resource.Id.approval_rule_loading).Visibility);

            // Manager has a comment and one option. Finance has no comment and a visible drawer
            // with an empty option list.
            section.SetProps(new ApprovalRuleSectionProps.Loaded("Approval rules", ImmutableArray.Create(
                Rule("Manager", TagColor.Green, drawer, comment),
                Rule("Finance", TagColor.Orange, new OptionsDrawerProps.Visible("Rule actions", ImmutableArray<OptionProps>.Empty)))));

            Assert.Equal(ViewStates.Gone, host.Find<MdsLoading>(Resource.Id.approval_rule_loading).Visibility);
            Assert.Equal("Approval rules", host.Find<MdsLabel>(Resource.Id.approval_rule_section_title).Text);
            var cards = page.Children.OfType<ApprovalRuleCardComponent>().ToArray();
            Assert.Equal(2, cards.Length);
            // The second card's TopToBottom constraint names the first card's Id, so the cards
            // stack vertically.
            Assert.Equal(cards[0].Id, ((ConstraintLayout.LayoutParams)cards[1].LayoutParameters!).TopToBottom);

            var first = cards[0];
            Assert.Equal("Manager", first.FindViewById<MdsLabel>(Resource.Id.approval_rule_title)!.Text);
            Assert.Equal("Over 500 EUR", first.FindViewById<MdsLabel>(Resource.Id.description)!.Text);
            Assert.Equal("Approvers", first.FindViewById<MdsLabel>(Resource.Id.approvers_subtitle)!.Text);
            var status = first.FindViewById<MdsTag>(Resource.Id.status)!;
            // TagColor.Green shows as MdsTagColor.Success. Further down, Orange shows as Warning.
            Assert.Equal(("Pending", MdsTagColor.Success), (status.Text, status.Color));
            // Approver rows are the RecyclerView's children. Each row's icon content description
            // carries the status text, here "Waiting".
            var approvers = first.FindViewById<RecyclerView>(Resource.Id.approver_list)!.Children.Cast<ApproverNameComponent>()
                .Select(a => (a.FindViewById<MdsLabel>(Resource.Id.approver)!.Text, a.FindViewById(Resource.Id.icon)!.ContentDescription));
            Assert.Equal(new[] { ("Ann Lee", "Waiting"), ("Bo Yang", "Waiting") }, approvers);
            Assert.Equal("Receipt missing", first.FindViewById<MdsLabel>(Resource.Id.comment_label)!.Text);
            var showComments = first.FindViewById<MdsButton>(Resource.Id.show_comments_button)!;
            Assert.Equal(("Show all comments", ViewStates.Visible), (showComments.Text, showComments.Visibility));
            // When the options button is shown, the reset button is hidden.
            Assert.Equal(ViewStates.Gone, first.FindViewById(Resource.Id.reset_button)!.Visibility);

            var options = first.FindViewById<MdsButton>(Resource.Id.option_button)!;
            Assert.Equal(("Options", ViewStates.Visible), (options.Text, options.Visibility));
            // The click opens the drawer as an MdsDrawer fragment, and Single requires exactly one
            // to be present.
            options.PerformClick();
            var optionsDrawer = host.SupportFragmentManager.Fragments.OfType<MdsDrawer>().Single();
            Assert.Contains("Rule actions", host.Dump());
            // The option button is found by its text in the drawer dialog's window, and clicking
            // it runs the option's action once.
            Screen.WithText<MdsButton>(optionsDrawer.Dialog!.Window!.DecorView, "Approve").PerformClick();
            Assert.Equal(1, chosen);

            var second = cards[1];
            Assert.Equal(MdsTagColor.Warning, second.FindViewById<MdsTag>(Resource.Id.status)!.Color);
            // A rule without comments hides its comment section.
            Assert.Equal(ViewStates.Gone, second.FindViewById(Resource.Id.approval_comment_section)!.Visibility);
            // A visible drawer with no options hides the options button and shows reset in its
            // place.
            Assert.Equal(ViewStates.Gone, second.FindViewById(Resource.Id.option_button)!.Visibility);
            var reset = second.FindViewById<MdsButton>(Resource.Id.reset_button)!;
            Assert.Equal(("Reset", ViewStates.Visible), (reset.Text, reset.Visibility));
        }
    }
}
