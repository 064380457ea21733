/*
 * Checks the credit-limit decline page. Props set the comment hint, a 10-character limit and an
 * error. Tapping Decline reports the truncated comment through the end-editing callback and also
 * runs the button's action. Later processing props show the full-screen loading overlay while
 * keeping the comment text.
 */
using System.Collections.Generic;
using Android.Views;
using Components.Core.Features.Approvals;
using Components.Core.Features.Shared;
using Components.Core.Features.Shared.BottomActionBar;
using Components.Droid.Features.Approvals;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.Loading;
using Xunit;

namespace Expenses.Tests.ComponentsDroid.ApprovalRules
{
    public class CreditLimitDeclineTests
    {
        [Fact]
        public void CommentsAreLimitedAndReportedWhenDeclineIsTappedThenTheProcessingOverlayShows()
        {
            var host = TestHost.Start();
            var page = host.Show<CreditLimitApprovalDetailsDecline>(@"
<components.CreditLimitApprovalDetailsDecline xmlns:android='http://schemas.android.com/apk/res/android'
    android:layout_width='match_parent' android:layout_height='match_parent' />");
            var ended = new List<string>();
            var declined = 0;
            // The arguments are, in order: hint, no initial comments, maximum length 10, error
            // text, a bottom bar with Decline as primary and a hidden secondary, not processing,
            // the loading text, and the callback that receives the final comment.
            var props = new CreditLimitApprovalsDeclinePageProps("Reason for declining", null, 10, "Required",
                new BottomActionBarProps.Visible(new ButtonProps.Visible("Decline", "Decline the request", true, () => declined++), new ButtonProps.Hidden()),
                false, "Declining", ended.Add);

            page.SetProps(props);

            var comments = host.Find<MdsMultilineInputField>(Resource.Id.comments);
            Assert.Equal(("Reason for declining", 10, "Required"), (comments.Hint, comments.MaxInputLength, comments.Error));
            var loading = host.Find<MdsLoading>(Resource.Id.fullscreen_loading);
            Assert.Equal(ViewStates.Gone, loading.Visibility);
            var decline = host.Find<MdsButton>(Resource.Id.primary_button);
            Assert.Equal("Decline", decline.Text);

            // The field must accept focus before the text is typed and the button tapped.
            Assert.True(comments.RequestFocus());
            comments.Text = "Over the budget";
            decline.PerformClick();

            // "Over the budget" is 15 characters, and the 10-character limit keeps only "Over the
            // b".
            Assert.Equal(new[] { "Over the b" }, ended);
            // The same tap also runs the Decline button's own action once.
            Assert.Equal(1, declined);

            // The record is copied with the reported comment and IsProcessing true.
            page.SetProps(props with { Comments = "Over the b", IsProcessing = true });

            // The overlay becomes visible and loading, and reads the props' accessibility text.
            Assert.Equal((ViewStates.Visible, true, "Declining"), (loading.Visibility, loading.Loading, loading.AccessibilityText));
            Assert.Equal("Over the b", comments.Text);
        }
    }
}
