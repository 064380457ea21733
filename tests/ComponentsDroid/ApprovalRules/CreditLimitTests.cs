/*
 * Checks the credit-limit details component and the request form. In the details theory, each
 * props state must show exactly one of the progress bar, the pending card or the edit button, or
 * none of them for an unauthorised approvee. NotLoaded props must start the load themselves. The
 * request form must report text the user types but not text set from props, and must move focus
 * from the name field to the limit field on Next.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Views;
using Android.Widget;
using Components.Core.Features.Chcm;
using Components.Droid.Features.Chcm;
using Expenses.Tests.Hosting;
using Google.Android.Material.TextField;
using Prirotra.MobileDesignSystem.Android;
using Xunit;

namespace Expenses.Tests.ComponentsDroid.ApprovalRules
{
    /// <summary>The credit limit details states and the request form's edit reporting.</summary>
    public class CreditLimitTests
    {
        /// <summary>
        /// Builds the layout XML for the named component, which fills the width and wraps its
        /// height.
        /// </summary>
        private static string Tag(string name) => $@"
<components.{name} xmlns:android='http://schemas.android.com/apk/res/android'
    android:layout_width='match_parent' android:layout_height='wrap_content' />";

        [Theory]
        [InlineData("loading", ViewStates.Visible, ViewStates.Gone, ViewStates.Gone)]
        [InlineData("none", ViewStates.Gone, ViewStates.Gone, ViewStates.Visible)]
        [InlineData("unauthorised", ViewStates.Gone, ViewStates.Gone, ViewStates.Gone)]
        [InlineData("pending", ViewStates.Gone, ViewStates.Visible, ViewStates.Gone)]
        public void DetailsShowOneStateAndOnlyNoneOffersTheEdit(string state, ViewStates progress, ViewStates card, ViewStates edit)
        {
            var host = TestHost.Start();
            var details = host.Show<CreditLimitDetailsComponent>(Tag(nameof(CreditLimitDetailsComponent)));
            var edits = 0;
            // The default arm handles the "pending" row of the theory.
            details.SetProps(state switch
            {
                "loading" => new CreditLimitDetailsProps.Loading("Account management", "Credit limit", "5,000"),
                "none" => new CreditLimitDetailsProps.None("Account management", "Credit limit", "5,000", "Change limit", () => edits++),
                "unauthorised" => new CreditLimitDetailsProps.UnauthorisedApproveeRole("Account management", "Credit limit", "5,000"),
                _ => new CreditLimitDetailsProps.Pending("Account management", "Credit limit", "5,000", "Limit request", "8,000",
                    "Pending", "Trip to Oslo", "12 May", "View", "Limit request, pending", "Request Trip to Oslo", "Status pending"),
            });
            var editButton = host.Find<MdsButton>(Resource.Id.edit_credit_limit);
            // The edit button is clicked in every state, yet only the None action counts, as
            // checked below.
            editButton.PerformClick();

            Assert.Equal("Account management", host.Find<MdsLabel>(Resource.Id.account_management_label).Text);
            Assert.Equal((progress, card, edit), (host.Find<ProgressBar>(Resource.Id.credit_limit_loading).Visibility,
                host.Find<MdsCard>(Resource.Id.credit_limit_card).Visibility, editButton.Visibility));
            // Only "none" wires the edit action, so the click counts just once there.
            Assert.Equal(state == "none" ? 1 : 0, edits);
            if (state == "pending")
            {
                Assert.Equal("8,000", host.Find<MdsLabel>(Resource.Id.credit_limit_card_pending_credit_limit).Text);
                Assert.Equal("Status pending", host.Find<MdsTag>(Resource.Id.credit_limit_card_pending_badge).ContentDescription);
                Assert.Equal("Limit request, pending", host.Find<View>(Resource.Id.credit_limit_card_accessibility).ContentDescription);
            }
        }

        [Fact]
        public void NotLoadedDetailsStartTheLoad()
        {
            var details = TestHost.Start().Show<CreditLimitDetailsComponent>(Tag(nameof(CreditLimitDetailsComponent)));
            // The load callback sets this event. The wait is capped at five seconds, so a load
            // that never starts fails the test instead of hanging it.
            using var loaded = new ManualResetEventSlim();

            details.SetProps(new CreditLimitDetailsProps.NotLoaded("Account management", "Credit limit", "5,000", loaded.Set));

            Assert.True(loaded.Wait(TimeSpan.FromSeconds(5)));
        }

        [Fact]
        public void RequestFormReportsUserEditsButNotItsOwnPropsAndReturnMovesOn()
        {
            var host = TestHost.Start();
            var form = host.Show<CreditLimitRequestComponent>(Tag(nameof(CreditLimitRequestComponent)));
            var names = new List<string>();
            var limits = new List<string>();
            // Only the name and new limit vary. Edits are recorded through names.Add and
            // limits.Add.
            CreditLimitRequestProps Props(string name, string limit) => new("Ask for a new limit", "Request name", name, null!,
                "Current limit", "5,000", "New limit", limit, "Too high", "Comments", null!, null!, names.Add, limits.Add, _ => { });

            // The initial props set the name "Trip" and no limit, and the limit error "Too high"
            // is shown. names stays empty because props-driven text is not reported.
            form.SetProps(Props("Trip", null!));
            var name = host.Find<MdsInputField>(Resource.Id.credit_limit_request_name);
            var limit = host.Find<MdsInputField>(Resource.Id.new_credit_limit);
            Assert.Equal(("Request name", "Trip"), (((TextInputLayout)name).Hint, name.Text));
            Assert.Equal(("New limit", "Too high"), (((TextInputLayout)limit).Hint, limit.Error));
            Assert.Empty(names);

            // Typing a new name is reported once as "Trip to Oslo". Clearing the empty limit field
            // is not recorded, and neither is the props-set "8000"; only the typed "9000" is.
            name.Text = "Trip to Oslo";
            limit.Text = string.Empty;
            form.SetProps(Props("Trip to Oslo", "8000"));
            limit.Text = "9000";

            Assert.Equal(new[] { "Trip to Oslo" }, names);
            Assert.Equal(new[] { "9000" }, limits);

            // Next on the name field moves focus to the new-limit field.
            name.EditText!.OnEditorAction(Android.Views.InputMethods.ImeAction.Next);
            Assert.True(limit.EditText!.HasFocus);
        }
    }
}
