/*
 * Tests single expense details sections apart from the page, each inflated by Show with
 * wrap_content height inside a test host. The cases cover when the header spacer shows, how many
 * comments an approval card shows and how they are read out, the coding section with no errors or
 * action, a missing description, and two error paths: an unknown props subtype and an approval
 * rules section placed in the wrong kind of parent.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using Android.Views;
using Common.Core.Exceptions;
using Components.Core.Features.Expense;
using Components.Core.Features.ExpenseDetails.PropsObjects;
using Components.Core.Features.Shared;
using Components.Core.Features.Shared.Mcg;
using Components.Core.Features.Shared.Tag;
using Components.Droid.Features.ExpenseDetails;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Xunit;
using Resource = Components.Droid.Resource;

namespace Expenses.Tests.ComponentsDroid.ExpenseDetails
{
    public class ExpenseDetailsSectionTests
    {
        /// <summary>
        /// Builds the XML for a components tag, with optional inner XML between its open and close
        /// tags, and inflates it.
        /// </summary>
        private static T Show<T>(TestHost host, string tag, string inner = "") where T : View => host.Show<T>($@"
<components.{tag} xmlns:android='http://schemas.android.com/apk/res/android'
    android:layout_width='match_parent' android:layout_height='wrap_content'>{inner}</components.{tag}>");

        /// <summary>
        /// A props subtype the info-required component has no case for, used to reach its
        /// unhandled-case path.
        /// </summary>
        private sealed class UnknownInfoRequired : InfoRequiredProps { }

        /// <summary>
        /// The spacer shows only when both neighbours show: a null group hides the group label, and
        /// empty tag text hides the tag.
        /// </summary>
        [Theory]
        [InlineData("Restaurants", "Pending", true, true, true)]
        [InlineData(null, "Pending", false, true, false)]
        [InlineData("Restaurants", "", true, false, false)]
        public void HeaderShowsTheSpacerOnlyBetweenMerchantGroupAndTag(string? group, string tagText, bool groupShown, bool tagShown, bool spacerShown)
        {
            var host = TestHost.Start();
            var header = Show<HeaderComponent>(host, "HeaderComponent");

            header.SetProps(new HeaderProps("Coffee House", group, new TagProps(tagText, TagColor.Green), new McgIconProps("icon_warning", "#00AA00")));

            ViewStates Shown(bool shown) => shown ? ViewStates.Visible : ViewStates.Gone;
            Assert.Equal(Shown(groupShown), host.Find<View>(Resource.Id.merchant_group_label).Visibility);
            Assert.Equal(Shown(tagShown), host.Find<View>(Resource.Id.status_tag).Visibility);
            Assert.Equal(Shown(spacerShown), host.Find<View>(Resource.Id.spacer_view).Visibility);
            // TagColor.Green is expected to map to the Success design colour.
            Assert.Equal(MdsTagColor.Success, host.Find<MdsTag>(Resource.Id.status_tag).Color);
        }

        [Theory]
        [InlineData(0, false, false)]
        [InlineData(1, true, false)]
        [InlineData(2, true, true)]
        public void ApprovalCardShowsUpToTwoCommentsEachReadAsOne(int count, bool firstShown, bool secondShown)
        {
            var host = TestHost.Start();
            var card = Show<ApprovalCard>(host, "ApprovalCard");
            // The second comment has no status text, unlike the first.
            var comments = new[] { new ApprovalCommentProps("Sam", "Fine", true, "Today", "Approved"), new ApprovalCommentProps("Kim", "Ok", false, "Monday") };

            card.SetProps(new ApprovalCardProps("Manager", "Add comment", () => { }, comments.Take(count).ToImmutableArray()));

            var first = host.Find<View>(Resource.Id.first_approval_comment);
            Assert.Equal(firstShown ? ViewStates.Visible : ViewStates.Gone, first.Visibility);
            Assert.Equal(secondShown ? ViewStates.Visible : ViewStates.Gone, host.Find<View>(Resource.Id.second_comment_group).Visibility);
            if (firstShown)
                Assert.Equal("  Approved, Sam, Today, Fine", first.ContentDescription);
            if (secondShown)
                Assert.Equal(" Kim, Monday, Ok", host.Find<View>(Resource.Id.second_approval_comment).ContentDescription);
        }

        [Fact]
        public void CodingSectionWithoutErrorsOrActionShowsPlainAndIgnoresTheButton()
        {
            var host = TestHost.Start();
            var coding = Show<CodingSection>(host, "CodingSection");
            // Clicking before any props are set must not throw.
            host.Find<MdsButton>(Resource.Id.edit).PerformClick();

            coding.SetProps(new CodingSectionProps("Coding", "Cost centre 42", new ButtonProps.Visible("Edit", "Edit coding", true, null), false));
            // A Visible button with a null action: clicking must still do nothing.
            host.Find<MdsButton>(Resource.Id.edit).PerformClick();

            // With errors set to false, the text keeps the default colour rather than Invalid.
            Assert.Equal(MdsLabelColor.Default, host.Find<MdsLabel>(Resource.Id.description).Color);
            Assert.Equal("Edit coding", host.Find<MdsButton>(Resource.Id.edit).Hint);
        }

        [Fact]
        public void DescriptionHidesAMissingDescription()
        {
            var host = TestHost.Start();
            var description = Show<DescriptionComponent>(host, "DescriptionComponent");

            // A null first description hides description1, while the second still shows.
            description.SetProps(new DescriptionProps("Description", null, new MultilineInputProps.Readonly("Notes", "Team offsite")));

            Assert.Equal(ViewStates.Gone, host.Find<View>(Resource.Id.description1).Visibility);
            Assert.Equal(ViewStates.Visible, host.Find<View>(Resource.Id.description2).Visibility);
            Assert.Equal("Description", host.Find<MdsLabel>(Resource.Id.title).Text);
        }

        [Fact]
        public void ErrorPaths()
        {
            var host = TestHost.Start();
            var infoRequired = Show<InfoRequiredComponent>(host, "InfoRequiredComponent");
            // Unknown props subtypes are rejected with UnhandledCaseException rather than ignored.
            Assert.Throws<UnhandledCaseException>(() => infoRequired.SetProps(new UnknownInfoRequired()));

            // The rules section adds its title and cards to its parent, which must be a ConstraintLayout.
            Assert.Throws<InvalidCastException>(() => host.Show<View>(@"
<FrameLayout xmlns:android='http://schemas.android.com/apk/res/android' android:layout_width='match_parent' android:layout_height='match_parent'>
    <components.ApprovalRulesSection android:layout_width='match_parent' android:layout_height='wrap_content' />
</FrameLayout>"));
        }
    }
}
