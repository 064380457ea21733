/*
 * Tests the accounts list component, inflated from its layout tag. It walks the list through its
 * Loading, Empty, list and balance-error page states and checks the spinner, list visibility and
 * refresh indicator at each step. It also checks each row's labels, wallet mark and divider, and
 * the tap and pull-to-refresh callbacks. The internal helpers that build row props, wrap arrays
 * and read rows are shared with the other accounts test classes through `using static`. Every
 * callback appends to one log, which is checked in order at the end.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using Components.Core.Features.Accounts.PropsObjects;
using Components.Droid.Features.Accounts;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Xunit;
using static Expenses.Tests.ComponentsDroid.Shared.SharedViewsTests;
using Resource = Components.Droid.Resource;
using WalletInfo = Components.Core.Features.Accounts.PropsObjects.AccountListItemProps.LoadedWithWalletInfo;

namespace Expenses.Tests.ComponentsDroid.Accounts
{
    /// <summary>
    /// The accounts list inflated from its layout tag through the app's factories: its page states, its rows, pull to
    /// refresh and a tap on an account.
    /// </summary>
    public class AccountListTests
    {
        /// <summary>
        /// Builds a loaded row whose accessibility text is `name` + ", " + `amount`. Without
        /// `didSelect`, a tap does nothing.
        /// </summary>
        internal static AccountListItemProps Loaded(string name, string amount, Action? didSelect = null) =>
            new AccountListItemProps.Loaded(name, "Visa •••• 1234", amount, didSelect ?? (() => { }), "Available", "icon_warning", "#336699", name + ", " + amount, true);

        /// <summary>
        /// Like `Loaded`, but adds a wallet type and text, which drive the wallet icon and label on
        /// the row.
        /// </summary>
        internal static AccountListItemProps WithWallet(string name, string amount, WalletInfo.WalletInfoType type, string text) =>
            new WalletInfo(name, "Mastercard •••• 5678", amount, () => { }, "Balance", "icon_warning", "#993366", name + ", " + amount, true, type, text);

        /// <summary>
        /// An error row keeps its name and amount, so tests can check the balance stays visible
        /// beside the error icon.
        /// </summary>
        internal static AccountListItemProps Error(string name, string amount) =>
            new AccountListItemProps.Error(name, "Visa •••• 9012", amount, () => { }, "Available", "icon_warning", "#336699", name + ", " + amount, false);

        /// <summary>
        /// Wraps items into a virtualized array with an identity selector. The `class` constraint
        /// comes from `VirtualizedArray.Create`'s use here.
        /// </summary>
        internal static IVirtualizedArray<T> Array<T>(params T[] items) where T : class => VirtualizedArray.Create(ImmutableArray.Create(items), x => x);

        /// <summary>
        /// Builds the accounts-list page state. A null `refresh` is passed through with `!`, as the
        /// recycling test does.
        /// </summary>
        internal static AccountsPageProps.AccountsList List(Action<CancellationToken>? refresh, params AccountListItemProps[] accounts) =>
            new(Array(accounts), ImmutableArray<AccountDelegatedEmployeeProps>.Empty, false, new List<string>(), null!, null!, refresh!, null!);

        /// <summary>
        /// `Cast` throws if any laid-out child is not an account row, so use this only on lists
        /// that hold nothing else.
        /// </summary>
        internal static AccountListItem[] Rows(RecyclerView list) => Children(list).Cast<AccountListItem>().ToArray();

        /// <summary>
        /// Reads an `MdsLabel`'s text. A missing id or null text fails here rather than in the
        /// assertion.
        /// </summary>
        internal static string Label(View row, int id) => row.FindViewById<MdsLabel>(id)!.Text!;

        [Fact]
        public void TheAccountsListShowsItsStatesAndAccountsRefreshesOnPullAndCallsBackOnATap()
        {
            var component = Show<AccountListComponent>("components.AccountListComponent");
            var progressBar = component.FindViewById<ProgressBar>(Resource.Id.ProgressBar)!;
            var list = component.FindViewById<RecyclerView>(Resource.Id.account_list)!;
            var refreshLayout = component.FindViewById<SwipeRefreshLayout>(Resource.Id.account_list_swipe_refresh_layout)!;
            var log = new List<string>();

            // The first argument is true, and this loading state shows only the spinner and
            // disables pull to refresh.
            component.SetProps(new AccountsPageProps.Loading(true, false, null!, null!, null!, null!));
            Assert.Equal((ViewStates.Visible, ViewStates.Gone, false), (progressBar.Visibility, list.Visibility, refreshLayout.Enabled));

            // The empty state hides both the spinner and the list but enables refresh. The pull
            // reaches its callback, logging "refresh empty".
            component.SetProps(new AccountsPageProps.Empty(false, null!, null!, null!, _ => log.Add("refresh empty"), null!));
            Assert.Equal((ViewStates.Gone, ViewStates.Gone, true), (progressBar.Visibility, list.Visibility, refreshLayout.Enabled));
            Assert.True(refreshLayout.PullToRefresh());

            // With the first argument false, loading keeps the list visible and shows the refresh
            // indicator instead of the spinner.
            component.SetProps(new AccountsPageProps.Loading(false, false, null!, null!, null!, null!));
            Assert.Equal((ViewStates.Gone, ViewStates.Visible, true), (progressBar.Visibility, list.Visibility, refreshLayout.Refreshing));

            component.SetProps(List(_ => log.Add("refresh list"),
                Loaded("Travel card", "€1,250.00", () => log.Add("travel card")),
                WithWallet("Office card", "€80.00", WalletInfo.WalletInfoType.GooglePayWarning, "Not in Google Pay")));
            var rows = Rows(list);

            // Arriving at the loaded list clears the refresh indicator.
            Assert.Equal((ViewStates.Gone, ViewStates.Visible, false), (progressBar.Visibility, list.Visibility, refreshLayout.Refreshing));
            Assert.Equal(new[] { "Travel card", "Office card" }, rows.Select(r => Label(r, Resource.Id.display_name)));
            Assert.Equal(new[] { "Visa •••• 1234", "Mastercard •••• 5678" }, rows.Select(r => Label(r, Resource.Id.card_type)));
            Assert.Equal(new[] { "€1,250.00", "€80.00" }, rows.Select(r => Label(r, Resource.Id.amount)));
            Assert.Equal(new[] { "Available", "Balance" }, rows.Select(r => Label(r, Resource.Id.amount_description)));
            // Only the row built with wallet info shows the wallet icon.
            Assert.Equal(new[] { ViewStates.Gone, ViewStates.Visible }, rows.Select(r => r.FindViewById(Resource.Id.wallet_info_icon)!.Visibility));
            Assert.Equal("Not in Google Pay", Label(rows[1], Resource.Id.wallet_info_text));
            Assert.Equal(ViewStates.Visible, rows[1].FindViewById(Resource.Id.wallet_info_text)!.Visibility);
            // The last row has no divider.
            Assert.Equal(new[] { ViewStates.Visible, ViewStates.Invisible }, rows.Select(r => r.FindViewById(Resource.Id.content_divider)!.Visibility));

            // Invokes the first row's `didSelect`, logging "travel card" before the pull logs
            // "refresh list".
            rows[0].PerformClick();
            Assert.True(refreshLayout.PullToRefresh());

            // In the balance-error state, the row shows its error icon while its balance group and
            // amount stay visible. The page's own refresh callback is the one a pull reaches.
            component.SetProps(new AccountsPageProps.RealtimeBalanceError(Array(Error("Travel card", "€1,250.00")), ImmutableArray<AccountDelegatedEmployeeProps>.Empty,
                "Balances could not be loaded", "Retry", () => { }, "Balances could not be loaded", false, null!, null!, true, false, null!, null!, _ => log.Add("refresh error")));
            var row = Assert.Single(Rows(list));

            Assert.Equal(ViewStates.Visible, row.FindViewById(Resource.Id.error_icon)!.Visibility);
            Assert.Equal(ViewStates.Visible, row.FindViewById<Group>(Resource.Id.balance_group)!.Visibility);
            Assert.Equal("€1,250.00", Label(row, Resource.Id.amount));
            Assert.Equal((ViewStates.Visible, true), (list.Visibility, refreshLayout.Enabled));
            Assert.True(refreshLayout.PullToRefresh());
            // Each callback fired once, in the order the states were shown.
            Assert.Equal(new[] { "refresh empty", "travel card", "refresh list", "refresh error" }, log);
        }
    }
}
