/*
 * Checks that the delegated-accounts list component, inflated from its layout tag, replaces its
 * progress bar with the list once loaded. Once loaded, the list shows each employee's header row
 * followed by that employee's account rows. Employee and Delegates build the props here, while
 * Show, Children, Label, Loaded, Error and WithWallet come through the two static imports of
 * shared test classes.
 */
using System.Collections.Immutable;
using System.Linq;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Components.Core.Features.Accounts.PropsObjects;
using Components.Droid.Features.Accounts;
using Xunit;
using static Expenses.Tests.ComponentsDroid.Accounts.AccountListTests;
using static Expenses.Tests.ComponentsDroid.Shared.SharedViewsTests;
using Resource = Components.Droid.Resource;
using WalletInfo = Components.Core.Features.Accounts.PropsObjects.AccountListItemProps.LoadedWithWalletInfo;

namespace Expenses.Tests.ComponentsDroid.Accounts
{
    /// <summary>
    /// The delegated accounts list inflated from its layout tag: each employee's header followed by their accounts.
    /// </summary>
    public class DelegatesListTests
    {
        /// <summary>
        /// The header's content description is built as "Accounts of " plus the name, so the test
        /// can check that text on a header row.
        /// </summary>
        internal static AccountDelegatedEmployeeProps Employee(string name, params AccountItemProps[] accounts) =>
            new(name, Array(accounts), "Accounts of " + name);

        /// <summary>
        /// The delegator's own account list is empty, so every row in the list comes from the
        /// employees array. The flag passed is true, and null is passed for the remaining members.
        /// </summary>
        internal static AccountsPageProps.AccountsList Delegates(params AccountDelegatedEmployeeProps[] employees) =>
            new(Array<AccountListItemProps>(), ImmutableArray.Create(employees), true, null!, null!, null!, null!, null!);

        [Fact]
        public void DelegatedAccountsAreListedUnderTheirEmployeesHeaders()
        {
            // The tag string names the custom view element, so the component is inflated the same
            // way a layout file would inflate it.
            var component = Show<AccountListDelegatesComponent>("components.AccountListDelegatesComponent");
            var progressBar = component.FindViewById<ProgressBar>(Resource.Id.delegates_accounts_list_progress_bar)!;
            var list = component.FindViewById<RecyclerView>(Resource.Id.account_delegates_list)!;

            // While loading, only the progress bar is visible and the list is gone.
            component.SetProps(new AccountsPageProps.Loading(true, true, null!, null!, null!, null!));
            Assert.Equal((ViewStates.Visible, ViewStates.Gone), (progressBar.Visibility, list.Visibility));

            // Two employees with two and one accounts give five rows in order: header, two account
            // rows, header, one account row.
            component.SetProps(Delegates(
                Employee("Ann Lee", Loaded("Ann's travel card", "€300.00"), Error("Ann's fuel card", "€20.00")),
                Employee("Bo Diaz", WithWallet("Bo's card", "€75.00", WalletInfo.WalletInfoType.GooglePayEnrolled, ""))));
            // The rows are snapshotted once, after the loaded props are set, so the indices below
            // refer to this one layout pass.
            var rows = Children(list).ToArray();

            Assert.Equal((ViewStates.Gone, ViewStates.Visible), (progressBar.Visibility, list.Visibility));
            // Each row is flattened to one string: headers become "header " plus the delegate
            // name, and account rows become display name, a space, then the amount.
            Assert.Equal(
                new[] { "header Ann Lee", "Ann's travel card €300.00", "Ann's fuel card €20.00", "header Bo Diaz", "Bo's card €75.00" },
                rows.Select(r => r is DelegatesGroupHeader
                    ? "header " + Label(r, Resource.Id.delegate_name_label)
                    : Label(r, Resource.Id.display_name) + " " + Label(r, Resource.Id.amount)));
            // rows[3] is Bo Diaz's header, whose description comes from Employee.
            Assert.Equal("Accounts of Bo Diaz", rows[3].ContentDescription);
            // The error row shows its icon, the wallet row the wallet mark without a text.
            Assert.Equal(ViewStates.Visible, rows[2].FindViewById(Resource.Id.error_icon)!.Visibility);
            // rows[4] is Bo's wallet account; the empty text argument leaves only the icon
            // showing.
            Assert.Equal((ViewStates.Visible, ViewStates.Gone),
                (rows[4].FindViewById(Resource.Id.wallet_info_icon)!.Visibility, rows[4].FindViewById(Resource.Id.wallet_info_text)!.Visibility));
            // Each account row shows its divider as its props say.
            Assert.Equal(new[] { ViewStates.Visible, ViewStates.Invisible, ViewStates.Visible },
                rows.OfType<AccountListItem>().Select(r => r.FindViewById(Resource.Id.content_divider)!.Visibility));
        }
    }
}
