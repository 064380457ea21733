/*
 * Runs both approval-rule page components, the expense one and the plain one, through a single
 * theory. Each page is inflated from a generated XML tag. It then receives props through a helper
 * that builds whichever props type matches the page's runtime type. The test checks the label, the
 * empty view, the comment field settings, the divider spacing between comment rows, and which
 * typed texts reach the send callback. ShowPage and SetProps are also used by the rules tests.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Android.Views;
using Android.Views.InputMethods;
using Components.Core.Features.Approvals.ApprovalRule;
using Components.Core.Features.Expense;
using Components.Core.Features.ExpenseDetails.PropsObjects;
using Components.Core.Features.Shared;
using Components.Droid.Features.Approvals;
using Components.Droid.Features.ExpenseDetails;
using Components.Droid.Features.ExpenseDetails.ApprovalRules;
using Components.Droid.Features.Shared;
using Expenses.Tests.Hosting;
using Google.Android.Material.TextField;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Xunit;

namespace Expenses.Tests.ComponentsDroid.ApprovalRules
{
    public class ApprovalRulePageTests
    {
        /// <summary>
        /// The returned type is View because the concrete component depends on the tag. The layout
        /// fills its parent so the comment list has room to lay out its rows.
        /// </summary>
        internal static View ShowPage(TestHost host, string tag) => host.Show<View>($@"
<components.{tag} xmlns:android='http://schemas.android.com/apk/res/android'
    android:layout_width='match_parent' android:layout_height='match_parent' />");

        /// <summary>Gives the page (either kind) props with these comments, as its own props type.</summary>
        internal static void SetProps(View page, Action<string> send, bool readOnly, params string[] comments)
        {
            // Every comment becomes a row by the same author at the same time with the flag false.
            // An empty comments array therefore yields an empty list, which is what brings up the
            // empty view.
            var list = new ApprovalCommentListProps(VirtualizedArray.Create(comments.ToImmutableArray(), c => new ApprovalCommentProps("Ann Lee", c, false, "09:00")));
            var empty = new EmptyViewProps("icon_warning", "No comments yet", "Start the conversation", "No comments");
            // The props type is chosen by the page's runtime type. A view of neither type gets no
            // props, and nothing fails.
            switch (page)
            {
                case ExpenseApprovalRulePageComponent expensePage:
                    expensePage.SetProps(new ExpenseApprovalRulePageProps("Manager approval", list, "Send", send, "Add a comment", 200, empty, readOnly));
                    break;
                case ApprovalRulePageComponent rulePage:
                    rulePage.SetProps(new ApprovalRulePageProps("Manager approval", list, "Send", send, "Add a comment", 200, empty, readOnly));
                    break;
            }
        }

        [Theory]
        [InlineData("ExpenseApprovalRulePageComponent")]
        [InlineData("ApprovalRulePageComponent")]
        public void ShowsTheCommentsOrTheEmptyViewAndSendsWhatIsTyped(string tag)
        {
            var host = TestHost.Start();
            var page = ShowPage(host, tag);
            var sent = new List<string>();

            // With no comments, the page must show its empty view instead of rows.
            SetProps(page, sent.Add, false);

            Assert.Equal("Manager approval", host.Find<MdsLabel>(Resource.Id.approval_rule_label).Text);
            var empty = host.Find<EmptyView>(Resource.Id.empty_view);
            Assert.Equal(ViewStates.Visible, empty.Visibility);
            Assert.Equal("No comments yet", empty.FindViewById<MdsLabel>(Resource.Id.title)!.Text);
            var field = host.Find<MdsInputField>(Resource.Id.comment_field);
            // The cast shows the input field is a TextInputLayout, which is where the hint is read
            // from. The maximum length of 200 comes from the props, and the IME action is expected
            // to be Done.
            Assert.Equal(("Add a comment", 200, ImeAction.Done), (((TextInputLayout)field).Hint, field.MaxInputLength, field.ImeOptions));
            Assert.Equal("Send", host.Find<MdsButton>(Resource.Id.submit_comment_button).Text);

            // A second SetProps with two comments replaces the empty state with two rows.
            SetProps(page, sent.Add, false, "Receipt missing", "Added it");

            Assert.Equal(ViewStates.Gone, empty.Visibility);
            var rows = host.Find<ApprovalRuleComments>(Resource.Id.approval_rule_comments).Children;
            Assert.Equal(new[] { "Receipt missing", "Added it" }, rows.Select(r => r.FindViewById<MdsLabel>(Resource.Id.comment_label)!.Text));
            // Rows are spaced by a divider with regular space above and below it, none after the last.
            var list = host.Find<ApprovalRuleComments>(Resource.Id.approval_rule_comments);
            // The expected gap is regular space above and below plus a 1dp divider. For example,
            // if mds_size_regular were 16px and 1dp were 2px, the gap would be 2 × 16 + 2 = 34.
            var gap = 2 * host.Resources!.GetDimensionPixelSize(Resource.Dimension.mds_size_regular) + (int)Components.Droid.Helpers.UIHelper.ToPx(host, 1);
            // The first row carries the gap and the last row has none.
            Assert.Equal(new[] { gap, 0 }, rows.Select(r => list.GetLayoutManager()!.GetBottomDecorationHeight(r)));

            // The Done action sends "Looks fine" and clears the field.
            field.Text = "Looks fine";
            field.EditText!.OnEditorAction(ImeAction.Done);
            // This click happens with the field already cleared, and sent ends with only two
            // entries, so an empty field sends nothing.
            host.Find<MdsButton>(Resource.Id.submit_comment_button).PerformClick();
            field.Text = "Approved";
            host.Find<MdsButton>(Resource.Id.submit_comment_button).PerformClick();

            Assert.Equal(new[] { "Looks fine", "Approved" }, sent);
            // After a send, the field is left empty.
            Assert.Equal(string.Empty, field.Text);
        }
    }
}
