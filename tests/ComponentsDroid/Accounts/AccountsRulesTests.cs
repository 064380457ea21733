/*
 * Tests the rules and error paths under the accounts views. For rows, it covers the wallet mark
 * per type, the mark being dropped on a recycled row, and a spinner until the balance arrives with
 * a single fetch. It also checks that the refresh token is cancelled on dispose and that the
 * header keeps the tabs of the first props that have any. For the transaction adapter, it checks
 * flat positions, range errors and dividers. Finally it covers exact row-type matching and
 * failures from binding without props or from a bad colour. Props builders and row readers come
 * from the other accounts test classes through `using static`.
 */
using System;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using Components.Core.Features.Accounts.PropsObjects;
using Components.Droid.Features.Accounts;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;
using Xunit;
using static Expenses.Tests.ComponentsDroid.Accounts.AccountDetailsTests;
using static Expenses.Tests.ComponentsDroid.Accounts.AccountListTests;
using static Expenses.Tests.ComponentsDroid.Accounts.DelegatesListTests;
using static Expenses.Tests.ComponentsDroid.Shared.SharedViewsTests;
using Header = Components.Core.Features.Accounts.PropsObjects.AccountDetailsHeaderProps;
using Resource = Components.Droid.Resource;
using WalletInfo = Components.Core.Features.Accounts.PropsObjects.AccountListItemProps.LoadedWithWalletInfo;

namespace Expenses.Tests.ComponentsDroid.Accounts
{
    /// <summary>
    /// The rules and error paths the accounts views rest on.
    /// </summary>
    public class AccountsRulesTests
    {
        [Fact]
        public void RowsShowTheWalletMarkOfTheirTypeDropItWhenRecycledAndShowASpinnerUntilTheBalanceIsThere()
        {
            var component = Show<AccountListComponent>("components.AccountListComponent");
            var list = component.FindViewById<RecyclerView>(Resource.Id.account_list)!;
            var fetches = 0;
            // A local reader for a row's wallet icon, shared by both assertions.
            ImageView WalletIcon(View row) => row.FindViewById<ImageView>(Resource.Id.wallet_info_icon)!;

            // No refresh callback is needed here, so `null` is passed. An enrolled row and a
            // warning row get different wallet drawables.
            component.SetProps(List(null, WithWallet("Travel card", "€10.00", WalletInfo.WalletInfoType.GooglePayEnrolled, ""),
                WithWallet("Office card", "€20.00", WalletInfo.WalletInfoType.GooglePayWarning, "Not in Google Pay")));
            Assert.Equal(new[] { Resource.Drawable.ic_google_pay_mark, Resource.Drawable.icon_warning }, Rows(list).Select(r => WalletIcon(r).Drawable!.SourceResourceId));
            // Keeps the first row so the next props can be checked to reuse the same view.
            var recycled = Rows(list)[0];

            component.SetProps(List(null,
                new AccountListItemProps.NotLoaded("Travel card", "Visa", () => fetches++, "icon_warning", "#336699", "Travel card", () => fetches++, true),
                new AccountListItemProps.Loading("Office card", "Visa", () => { }, "icon_warning", "#336699", "Office card", true)));
            var rows = Rows(list);

            // The same view object now shows a not-loaded row, so anything the loaded wallet row
            // set must be reset when it is bound again.
            Assert.Same(recycled, rows[0]);
            // Both the not-loaded and the loading rows show the spinner and hide the balance
            // group, wallet icon and wallet text.
            Assert.All(rows, r => Assert.Equal(
                (ViewStates.Visible, ViewStates.Gone, ViewStates.Gone, ViewStates.Gone),
                (r.FindViewById(Resource.Id.loading_spinner)!.Visibility, r.FindViewById<Group>(Resource.Id.balance_group)!.Visibility, WalletIcon(r).Visibility, r.FindViewById(Resource.Id.wallet_info_text)!.Visibility)));
            // Only the row that has no balance yet asks for it, once it is on screen.
            Assert.Equal(1, fetches);
        }

        [Fact]
        public void TheRefreshTokenIsCancelledWhenTheListIsDisposed()
        {
            var component = Show<AccountListComponent>("components.AccountListComponent");
            var refreshLayout = component.FindViewById<SwipeRefreshLayout>(Resource.Id.account_list_swipe_refresh_layout)!;
            // Starts as `None`, and the refresh callback replaces it with the token the component
            // hands out.
            var token = CancellationToken.None;
            component.SetProps(List(t => token = t, Loaded("Travel card", "€10.00")));

            refreshLayout.PullToRefresh();
            Assert.False(token.IsCancellationRequested);

            // Disposing the component cancels the token from the last refresh.
            component.Dispose();
            Assert.True(token.IsCancellationRequested);
        }

        [Fact]
        public void TheHeaderTakesItsTabsOnceFromTheFirstPropsThatHaveThem()
        {
            var header = Show<HeaderComponent>("components.AccountsHeaderComponent");
            var control = header.FindViewById<MdsSegmentedControl>(Resource.Id.account_view_control)!;
            // Builds loaded header props carrying the given tabs.
            Header Props(params (object, string)[] tabs) =>
                new Header.Loaded("Available", "Balance", "Card", "Travel card", "1234", ImmutableArray.Create(tabs), "Available", "Balance", "Card", "€1.00", "€2.00");

            // Props with no tabs leave the control without items, and reading `Items` then throws
            // `InvalidOperationException`.
            header.SetProps(Props());
            Assert.Throws<InvalidOperationException>(() => control.Items);

            // These tabs are the first non-empty set and are kept. The different tabs in the next
            // props are ignored, and the first tab id ends up selected.
            header.SetProps(Props(Tabs.ToArray()));
            header.SetProps(Props(("other", "Other")));

            Assert.Equal(Tabs.Select(t => t.title), control.Items.Select(i => i.Text));
            Assert.Equal("transactions", control.SelectedItem);
        }

        [Fact]
        public void SectionRowsAreEachHeaderThenItsItemsAndOtherPositionsOrTypesFail()
        {
            var (list, adapter) = TransactionList();
            var taxi = Transaction("Taxi");
            var march = Period("March", taxi, Transaction("Hotel"));
            var february = Period("February");
            var loading = new TransactionListHeaderProps.Loading(() => { });

            // Before any props, the adapter reports no rows rather than failing.
            Assert.Equal(0, adapter.ItemCount);
            adapter.SetProps(ImmutableArray.Create<TransactionListHeaderProps>(march, february, loading));

            // Flattened rows: 0 March, 1 Taxi, 2 Hotel, 3 February (a header with no items), 4
            // Loading, giving 5 rows.
            Assert.Equal(5, adapter.ItemCount);
            Assert.Equal(new object[] { march, taxi, february, loading }, new[] { 0, 1, 3, 4 }.Select(adapter.GetItem));
            // Positions outside 0–4 on either side throw instead of clamping.
            Assert.Throws<ArgumentOutOfRangeException>(() => adapter.GetItem(5));
            Assert.Throws<ArgumentOutOfRangeException>(() => adapter.GetItem(-1));

            // The whole list's last row, and a transaction that has none, hide the divider.
            adapter.SetProps(ImmutableArray.Create<TransactionListHeaderProps>(Period("March",
                new AccountTransactionListItemProps.Transaction("Taxi", "1 Mar", "-9.00", "EUR", null, new("icon_warning", "#AA3300"), "Taxi", null, false, false),
                taxi, Transaction("Hotel"))));
            // `Skip(1)` drops the period header. The first transaction (built with the divider
            // flag false) and the last row are `Invisible`, and Taxi between them is `Visible`.
            Assert.Equal(new[] { ViewStates.Invisible, ViewStates.Visible, ViewStates.Invisible },
                Children(list).Skip(1).Select(r => r.FindViewById(Resource.Id.transaction_divider)!.Visibility));

            // A row type has to match a cell exactly.
            var delegates = Show<AccountListDelegatesComponent>("components.AccountListDelegatesComponent");
            // A subclass of the delegated-employee props is rejected with `InvalidDataException`,
            // even though it is assignable to the expected type.
            Assert.Throws<InvalidDataException>(() => delegates.SetProps(Delegates(Employee("Ann Lee", new SubEmployee()))));
        }

        [Fact]
        public void BadRowsFail()
        {
            var component = Show<AccountListComponent>("components.AccountListComponent");
            var row = new AccountListItem(component.Context);
            var adapter = new AccountListAdapter();

            // A bind before props, a colour that is not one.
            Assert.Throws<PropsNotSetException>(() => adapter.OnBindViewHolder(adapter.OnCreateViewHolder(component, 0), 0));
            // "blue-ish" is not a colour string, and the parse failure surfaces as a Java
            // `IllegalArgumentException`.
            Assert.ThrowsAny<Java.Lang.IllegalArgumentException>(() => row.SetProps(new AccountListItemProps.Loading("Card", "Visa", () => { }, "icon_warning", "blue-ish", "Card", true)));
        }

        /// <summary>
        /// A bare subclass with no accounts, used only to show that row matching checks the exact
        /// props type.
        /// </summary>
        private sealed class SubEmployee : AccountDelegatedEmployeeProps
        {
            public SubEmployee() : base("Sub", Array<AccountItemProps>(), "Sub")
            {
            }
        }
    }
}
