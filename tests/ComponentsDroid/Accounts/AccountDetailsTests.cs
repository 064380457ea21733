/*
 * Android component tests for the account details screen. They inflate the details tab, the
 * header, the error bar and a transaction `RecyclerView` through the test host, then read labels,
 * visibility and accessibility text. The internal static helpers build props and read rows, and
 * `AccountsRulesTests` reuses them through `using static`. The single test logs every callback
 * into one list and checks their order at the end. `Notifications` records the adapter's range
 * changes after a page is appended.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading.Tasks;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Components.Core.Features.Accounts.PropsObjects;
using Components.Core.Features.Shared.Mcg;
using Components.Droid.Features;
using Components.Droid.Features.Accounts;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.TitledLabel;
using Xunit;
using static Expenses.Tests.ComponentsDroid.Accounts.AccountListTests;
using static Expenses.Tests.ComponentsDroid.Shared.SharedViewsTests;
using Header = Components.Core.Features.Accounts.PropsObjects.AccountDetailsHeaderProps;
using Resource = Components.Droid.Resource;

namespace Expenses.Tests.ComponentsDroid.Accounts
{
    /// <summary>
    /// Account details: the details tab, the header's balance states, the error bar's retry and the paged transaction
    /// list, each inflated as the app inflates it.
    /// </summary>
    public class AccountDetailsTests
    {
        /// <summary>
        /// Tab ids paired with titles. The header's segmented control reports the id of the tapped
        /// tab, and `"transactions"` comes first.
        /// </summary>
        internal static readonly ImmutableArray<(object id, string title)> Tabs = ImmutableArray.Create<(object, string)>(("transactions", "Transactions"), ("details", "Details"));

        /// <summary>
        /// The raw amounts fill the visible labels, and the prefixed copies ("Available €…",
        /// "Balance €…") fill the accessibility texts.
        /// </summary>
        internal static Header.Loaded HeaderLoaded(string available, string balance) =>
            new("Available", "Balance", "Card", "Travel card", "•••• 1234", Tabs, "Available " + available, "Balance " + balance, "Card ending 1234", available, balance);

        /// <summary>
        /// The date and amount are fixed. A null `exchange` hides the foreign-exchange label, and
        /// the content description is `description` + ", 42.50 euro".
        /// </summary>
        internal static AccountTransactionListItemProps.Transaction Transaction(string description, string? exchange = null, bool disputed = false) =>
            new(description, "12 Mar", "-42.50", "EUR", exchange, new McgIconProps("icon_warning", "#AA3300"), description + ", 42.50 euro", null, true, disputed);

        /// <summary>
        /// Builds a period header with a fixed balance. Its items are wrapped by
        /// `AccountListTests.Array` into a virtualized array.
        /// </summary>
        internal static TransactionListHeaderProps.Period Period(string title, params AccountTransactionListItemProps[] items) =>
            new(title, "Balance €100.00", title + " balance €100.00", Array(items));

        /// <summary>
        /// Hosts a full-size `RecyclerView` from inline XML and attaches a fresh adapter. The
        /// `LinearLayoutManager` is needed so rows are actually laid out and `Children` can read
        /// them.
        /// </summary>
        internal static (RecyclerView List, TransactionListAdapter Adapter) TransactionList()
        {
            var list = TestHost.Start().Show<RecyclerView>($"<androidx.recyclerview.widget.RecyclerView {Ns} android:layout_width='match_parent' android:layout_height='match_parent' />");
            var adapter = new TransactionListAdapter();
            list.SetLayoutManager(new LinearLayoutManager(list.Context));
            list.SetAdapter(adapter);
            return (list, adapter);
        }

        /// <summary>
        /// Renders a row as text by view type. Headers become "title | balance". A transaction
        /// joins only its visible labels with " | ", so a hidden exchange leaves no trailing field.
        /// An empty period gives its label, and any other row gives its type name, such as the
        /// loading cell.
        /// </summary>
        internal static string Row(View row) => row switch
        {
            TransactionGroupHeader h => $"{Label(h, Resource.Id.title_label)} | {Label(h, Resource.Id.balance_label)}",
            TransactionListItem t => string.Join(" | ", new[] { Resource.Id.transaction_description, Resource.Id.transaction_date, Resource.Id.transaction_amount, Resource.Id.transaction_currency, Resource.Id.transaction_foreign_exchange }
                .Select(id => t.FindViewById<MdsLabel>(id)!).Where(l => l.Visibility == ViewStates.Visible).Select(l => l.Text)),
            TransactionEmptyPeriod e => Label(e, Resource.Id.empty_label),
            _ => row.GetType().Name,
        };

        [Fact]
        public async Task AccountDetailsShowTheDetailsTabTheHeaderStatesTheErrorBarAndTheTransactions()
        {
            var log = new List<string>();

            var details = Show<AccountDetailsComponent>("components.AccountDetailsComponent");
            // The due-date value is "", and the assertion below shows that row going `Gone` with
            // the content description ", ".
            details.SetProps(new AccountDetailsTabProps("Credit limit", "Amount due", "Due date", "€5,000.00", "€250.00", "", "Payment details", "", "Amount due €250.00", "No due date"));

            Assert.Equal("Payment details", Label(details, Resource.Id.payment_details_label));
            // Each titled row's content description is its title, a comma and its value.
            Assert.Equal(new[] { (ViewStates.Visible, "Credit limit, €5,000.00"), (ViewStates.Visible, "Amount due, €250.00"), (ViewStates.Gone, ", ") },
                new[] { Resource.Id.credit_limit, Resource.Id.amount_due, Resource.Id.due_date }.Select(id => details.FindViewById<MdsTitledLabel>(id)!).Select(l => (l.Visibility, l.ContentDescription)));

            var header = Show<HeaderComponent>("components.AccountsHeaderComponent");
            var available = header.FindViewById<MdsLabel>(Resource.Id.available_amount)!;
            var spinner = header.FindViewById<ProgressBar>(Resource.Id.available_progress_bar)!;
            var error = header.FindViewById<MdsLabel>(Resource.Id.header_error)!;
            // The tab selection callback receives the tab id, which is why tapping the second
            // segment logs "tab details".
            header.ItemSelectedAction = tab => log.Add("tab " + tab);

            // The not-loaded header carries the balance fetch action. "fetch balance" appears
            // first in the final log, so the fetch runs once these props are shown.
            header.SetProps(new Header.NotLoaded("Available", "Balance", "Card", "Travel card", "•••• 1234", Tabs, "Available", "Balance", "Card ending 1234", () => log.Add("fetch balance")));
            Assert.Equal("•••• 1234", Label(header, Resource.Id.card_number));
            // While loading, only the spinner shows, and both the amount and the error are hidden.
            header.SetProps(new Header.Loading("Available", "Balance", "Card", "Travel card", "•••• 1234", Tabs, "Available", "Balance", "Card ending 1234"));
            Assert.Equal((ViewStates.Visible, ViewStates.Gone, ViewStates.Gone), (spinner.Visibility, available.Visibility, error.Visibility));
            header.SetProps(HeaderLoaded("€1,000.00", "€250.00"));
            Assert.Equal((ViewStates.Gone, ViewStates.Visible, "€1,000.00", "€250.00"), (spinner.Visibility, available.Visibility, available.Text, Label(header, Resource.Id.balance)));
            // The error state still shows the last known amounts next to its message, and the
            // message also becomes the overlay's accessibility text.
            header.SetProps(new Header.Error("Available", "Balance", "Card", "Travel card", "•••• 1234", Tabs, "Available", "Balance", "Card ending 1234", "€990.00", "€240.00", "Balance not updated"));
            Assert.Equal((ViewStates.Visible, "Balance not updated", "€990.00"), (error.Visibility, error.Text, available.Text));
            Assert.Equal(ViewStates.Visible, header.FindViewById(Resource.Id.header_error_icon)!.Visibility);
            Assert.Equal("Balance not updated", header.FindViewById(Resource.Id.error_accessibility_overlay)!.ContentDescription);
            header.FindViewById<MdsSegmentedControl>(Resource.Id.account_view_control)!.GetChildAt(1)!.PerformClick();

            var errorBar = Show<ErrorBar>("components.ErrorBar");
            // Only the message, button text and retry action matter to the error bar. Tapping
            // retry logs "retry".
            errorBar.SetProps(new AccountsPageProps.RealtimeBalanceError(Array<AccountListItemProps>(), ImmutableArray<AccountDelegatedEmployeeProps>.Empty,
                "Balances could not be loaded", "Retry", () => log.Add("retry"), "Balances could not be loaded, retry", false, null!, null!, true, false, null!, null!, null!));
            var retry = errorBar.FindViewById<MdsButton>(Resource.Id.retry_button)!;
            Assert.Equal(("Balances could not be loaded", "Retry"), (Label(errorBar, Resource.Id.error_label), retry.Text));
            retry.PerformClick();

            var (list, adapter) = TransactionList();
            var nextPage = new TaskCompletionSource();
            // Row layout: March is a header plus 2 transactions, February is a header plus 1 empty
            // row, then a loading row, giving 6 rows.
            var firstPage = ImmutableArray.Create<TransactionListHeaderProps>(
                Period("March 2026", Transaction("Hotel Lisboa", "EUR 1 = USD 1.08"), Transaction("Taxi", disputed: true)),
                Period("February 2026", new AccountTransactionListItemProps.EmptyPeriod("No transactions")),
                new TransactionListHeaderProps.Loading(() => nextPage.TrySetResult()));
            adapter.SetProps(firstPage);
            var rows = Children(list).ToArray();

            Assert.Equal(new[]
            {
                "March 2026 | Balance €100.00", "Hotel Lisboa | 12 Mar | -42.50 | EUR | EUR 1 = USD 1.08", "Taxi | 12 Mar | -42.50 | EUR",
                "February 2026 | Balance €100.00", "No transactions", nameof(LoadingCellViewHolderContent),
            }, rows.Select(Row));
            // Only the disputed transaction (Taxi) shows the disputes icon.
            Assert.Equal(new[] { ViewStates.Gone, ViewStates.Visible }, rows.Skip(1).Take(2).Select(r => r.FindViewById(Resource.Id.transaction_disputes_icon)!.Visibility));
            Assert.Equal("Hotel Lisboa, 42.50 euro", rows[1].ContentDescription);
            // `WaitAsync` throws `TimeoutException` if the loading callback hasn't run within 5
            // seconds.
            await nextPage.Task.WaitAsync(TimeSpan.FromSeconds(5));

            // The next page replaces the loading row (row 5) with its own three rows.
            var notifications = new Notifications();
            adapter.RegisterAdapterDataObserver(notifications);
            // The appended January period follows the loading entry. The list goes from 6 rows,
            // minus 1 and plus 3, to the 8 rows checked below.
            adapter.SetProps(firstPage.Add(Period("January 2026", Transaction("Train"))));
            Assert.Equal(new[] { "removed 1 at 5", "inserted 3 at 5" }, notifications.Log);
            Assert.Equal(8, adapter.ItemCount);

            // Exactly one entry per callback, in the order the test triggered them.
            Assert.Equal(new[] { "fetch balance", "tab details", "retry" }, log);
        }

        /// <summary>
        /// Records only removals and insertions, so a full-data-set change would leave the log
        /// empty and fail the assertion.
        /// </summary>
        private sealed class Notifications : RecyclerView.AdapterDataObserver
        {
            public readonly List<string> Log = new();

            public override void OnItemRangeRemoved(int positionStart, int itemCount) => Log.Add($"removed {itemCount} at {positionStart}");

            public override void OnItemRangeInserted(int positionStart, int itemCount) => Log.Add($"inserted {itemCount} at {positionStart}");
        }
    }
}
