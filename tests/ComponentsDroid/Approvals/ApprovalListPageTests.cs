/*
 * Exercises the approval list page and its state list inside a test host: each test shows a
 * component from XML, feeds it props, and checks which child views are visible, what rows, section
 * headers, footer and filter drawer show, and which callbacks fire. The props builders (Page,
 * Expense, SpendRequest, Option) send every callback into the shared _events list as a short
 * string, so the main test checks the order of all user actions with one assertion at its end.
 * Items wraps rows in a virtualized array, LayOut lays a view out at 720 by 1440 pixels so header
 * offsets and drawn header texts can be checked, and Descendants walks a view tree.
 */
using System.Collections.Immutable;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Components.Core;
using Components.Core.Features.Approvals;
using Components.Core.Features.Shared;
using Components.Core.Features.Shared.Chips;
using Components.Core.Features.Shared.Mcg;
using Components.Core.Features.Shared.OptionsDrawer.PropsObjects;
using Components.Droid.Features;
using Components.Droid.Features.Approvals;
using Components.Droid.Features.Shared;
using Components.Droid.Features.Shared.OptionsDrawer;
using Expenses.Tests.Hosting;
using Google.Android.Material.Chip;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.Loading;
using Xunit;
using Footer = Components.Core.Features.Shared.LoadMoreFooterProps;
using Resource = _Microsoft.Android.Resource.Designer.Resource;

namespace Expenses.Tests.ComponentsDroid.Approvals
{
    public class ApprovalListPageTests
    {
        /// <summary>
        /// Inflates the whole page, with chips, footer and drawer, filling the screen.
        /// </summary>
        private const string PageXml = "<components.ApprovalListPage xmlns:android='http://schemas.android.com/apk/res/android' android:layout_width='match_parent' android:layout_height='match_parent' />";
        /// <summary>
        /// Inflates only the state list, for tests that need the row lists but not the chips,
        /// footer or drawer.
        /// </summary>
        private const string StateListXml = "<components.ApprovalStateList xmlns:android='http://schemas.android.com/apk/res/android' android:layout_width='match_parent' android:layout_height='match_parent' />";

        /// <summary>The 46dp header at the stand-in screen's density 2.</summary>
        private const int HeaderHeight = 92;

        /// <summary>
        /// Per-test log of callback calls; xUnit builds a new class instance for each test, so
        /// entries never carry over between tests.
        /// </summary>
        private readonly List<string> _events = new();

        [Fact]
        public void PageShowsTypeChipsEachListStateRowsUnderCardholderHeadersFooterAndFilterDrawer()
        {
            var host = TestHost.Start();
            var page = host.Show<ApprovalListPage>(PageXml);
            var loading = host.Find<MdsLoading>(Resource.Id.loading_indicator);
            var empty = host.Find<EmptyView>(Resource.Id.empty_view);
            var expenses = host.Find<ExpenseApprovalList>(Resource.Id.approval_expense_list);
            var spendRequests = host.Find<SpendRequestApprovalList>(Resource.Id.approval_spend_request_list);
            // Visibility flags in the fixed order loading, empty, expenses, spend requests, so
            // each state check reads as one array with exactly one true entry.
            bool[] Shown() => new View[] { loading, empty, expenses, spendRequests }.Select(v => v.Visibility == ViewStates.Visible).ToArray();

            page.SetProps(Page(new ApprovalListProps.Loading("Loading approvals")));

            Assert.Equal(new[] { true, false, false, false }, Shown());
            Assert.True(loading.Loading);
            Assert.Equal("Loading approvals", loading.ContentDescription);
            // Chips are collected depth-first in child order, so their texts line up with the
            // label array that Page passes in.
            var chips = Descendants<Chip>(host.Find<Chips>(Resource.Id.approval_type_chips)).ToList();
            Assert.Equal(new[] { "Expenses", "Spend requests" }, chips.Select(c => c.Text));
            Assert.Equal(new[] { true, false }, chips.Select(c => c.Checked));
            // Calls the chip callback from Page with index 1, giving "type 1", the first entry in
            // the final event check.
            chips[1].PerformClick();

            page.SetProps(Page(new ApprovalListProps.Empty(new EmptyViewProps("icon_warning", "Nothing to approve", "You are all caught up", "Nothing to approve"))));

            Assert.Equal(new[] { false, true, false, false }, Shown());
            Assert.Equal("You are all caught up", empty.RequireViewById<MdsLabel>(Resource.Id.message).Text);

            // Ann Lee has two rows and Bo Chen one; group keys default to the cardholder name, so
            // the list has two sections. Taxi is disputed and Hotel has a receipt.
            page.SetProps(Page(new ApprovalListProps.LoadedExpenseApproval(Items(
                Expense("Taxi", "Ann Lee", disputed: true),
                Expense("Hotel", "Ann Lee", receiptAttached: true),
                Expense("Lunch", "Bo Chen")))));

            Assert.Equal(new[] { false, false, true, false }, Shown());
            var taxi = (ExpenseApprovalListItem)expenses.GetChildAt(0)!;
            // Each label id is paired by position with its expected text, which comes from the
            // fixed values in Expense.
            Assert.Equal(new[] { "Taxi", "Card 1234", "12 Mar", "42.00", "EUR" },
                new[] { Resource.Id.expense_description, Resource.Id.cash_card_info, Resource.Id.last_action_date, Resource.Id.amount, Resource.Id.currency }
                    .Select(id => taxi.RequireViewById<MdsLabel>(id).Text));
            // The icon name and colour in McgIconProps turn into the drawable resource of that
            // name. The "bubble_filled" name becomes the first (left) compound drawable of the
            // card label.
            Assert.Equal(Resource.Drawable.icon_warning, taxi.RequireViewById<ImageView>(Resource.Id.expense_icon).Drawable!.SourceResourceId);
            Assert.Equal(Resource.Drawable.bubble_filled, taxi.RequireViewById<MdsLabel>(Resource.Id.cash_card_info).GetCompoundDrawables()[0]!.SourceResourceId);
            // Taxi has disputed true, policy alert false, info provided = !receiptAttached = true
            // and receipt false, which gives true, false, true, false.
            Assert.Equal(new[] { true, false, true, false }, StatusIcons(taxi, Resource.Id.disputed, Resource.Id.policy_alert, Resource.Id.info_provided, Resource.Id.receipt_attached));
            Assert.Equal("Taxi for Ann Lee", taxi.ContentDescription);
            // Rows starting a cardholder's section get room for its header, drawn over the list.
            LayOut(expenses);
            var rows = Enumerable.Range(0, 3).Select(i => expenses.GetChildAt(i)!).ToList();
            // Worked example: Taxi starts Ann Lee's section, so its top is 92. Hotel stays in that
            // section and sits right under Taxi. Lunch starts Bo Chen's section, so its top is
            // Hotel's bottom plus 92.
            Assert.Equal(new[] { HeaderHeight, rows[0].Bottom, rows[1].Bottom + HeaderHeight }, rows.Select(r => r.Top));
            var canvas = new Canvas();
            expenses.Draw(canvas);
            // Headers are drawn as canvas text, once per section and not once per row.
            Assert.Equal(new[] { "Ann Lee", "Bo Chen" }, canvas.DrawnTexts.Select(t => t.Text));
            // Bo Chen's header must fall in the 92-pixel gap left above Lunch.
            Assert.InRange(canvas.DrawnTexts[1].Y, rows[1].Bottom, rows[2].Top);
            // Records "pressed Hotel" through the row's press callback.
            rows[1].PerformClick();

            // Switches to the spend request state and adds a visible footer and a filter drawer in
            // the same props.
            page.SetProps(Page(new ApprovalListProps.LoadedSpendRequestApproval(Items(SpendRequest("Conference", "Ann Lee"), SpendRequest("Laptop", "Bo Chen"))),
                new Footer.Visible("Showing 2 of 5", "Load more", () => _events.Add("load more")),
                new OptionsDrawerProps.Visible("Filter", ImmutableArray.Create(Option("Card"), Option("Cash")))));

            Assert.Equal(new[] { false, false, false, true }, Shown());
            var laptop = (SpendRequestApprovalListItem)spendRequests.GetChildAt(1)!;
            Assert.Equal(new[] { "Laptop", "1 Apr", "1 Apr - 3 Apr", "300.00", "GBP" },
                new[] { Resource.Id.spend_request_description, Resource.Id.created_date, Resource.Id.date_range, Resource.Id.amount, Resource.Id.currency }
                    .Select(id => laptop.RequireViewById<MdsLabel>(id).Text));
            // SpendRequest always passes true, false, false for the policy alert, info provided
            // and receipt flags. Its row has no disputed icon.
            Assert.Equal(new[] { true, false, false }, StatusIcons(laptop, Resource.Id.policy_alert, Resource.Id.info_provided, Resource.Id.receipt_attached));
            LayOut(spendRequests);
            canvas = new Canvas();
            spendRequests.Draw(canvas);
            // Spend requests group by cardholder the same way as expenses.
            Assert.Equal(new[] { "Ann Lee", "Bo Chen" }, canvas.DrawnTexts.Select(t => t.Text));
            laptop.PerformClick();
            var footer = host.Find<LoadMoreFooter>(Resource.Id.load_more_footer);
            Assert.Equal(ViewStates.Visible, footer.Visibility);
            Assert.Equal("Showing 2 of 5", footer.RequireViewById<MdsLabel>(Resource.Id.message_label).Text);
            // The footer's load-more action records "load more".
            footer.RequireViewById<MdsButton>(Resource.Id.load_more_button).PerformClick();
            // The drawer is shown as a dialog fragment, and exactly one must exist.
            var drawer = Assert.IsType<OptionsDrawerComponent>(Assert.Single(host.SupportFragmentManager.Fragments));
            Assert.True(drawer.Dialog!.IsShowing);
            // Option buttons sit inside the dialog's window, not inside the page, so the search
            // starts from the decor view.
            var options = Descendants<MdsButton>(drawer.Dialog.Window!.DecorView).ToList();
            Assert.Equal(new[] { "Card", "Cash" }, options.Select(b => b.Text));
            // Picking "Cash" records "filter Cash" and is expected to close the dialog.
            options[1].PerformClick();

            // All actions in the order performed: chip, expense row, spend request row, footer,
            // drawer option.
            Assert.Equal(new[] { "type 1", "pressed Hotel", "pressed Laptop", "load more", "filter Cash" }, _events);
            // The null-conditional covers a dialog that is already gone after dismissal.
            Assert.False(drawer.Dialog?.IsShowing ?? false);
        }

        /// <summary>
        /// Rows have group keys 1, 1, 2, 3. Position 0 starts a section, 1 shares its key, 2 starts
        /// a new section although the name is the same, 3 starts Bo Chen's, and 4 lies past the
        /// rows, giving no section and an empty header.
        /// </summary>
        [Theory]
        [InlineData(0, true, "Ann Lee")]
        [InlineData(1, false, "Ann Lee")]
        [InlineData(2, true, "Ann Lee")]
        [InlineData(3, true, "Bo Chen")]
        [InlineData(4, false, "")]
        public void SectionStartsWhereTheGroupKeyChangesAndNothingPastTheRows(int position, bool isSection, string header)
        {
            // The third row has the same cardholder name under another group key.
            var expenses = new ExpenseApprovalList.ExpenseApprovalListSectionCallback(new ApprovalListProps.LoadedExpenseApproval(Items(
                Expense("Taxi", "Ann Lee", groupKey: 1), Expense("Hotel", "Ann Lee", groupKey: 1), Expense("Train", "Ann Lee", groupKey: 2), Expense("Lunch", "Bo Chen", groupKey: 3))));
            var spendRequests = new SpendRequestApprovalList.SpendRequestApprovalListSectionCallback(new ApprovalListProps.LoadedSpendRequestApproval(Items(
                SpendRequest("Desk", "Ann Lee", groupKey: 1), SpendRequest("Chair", "Ann Lee", groupKey: 1), SpendRequest("Lamp", "Ann Lee", groupKey: 2), SpendRequest("Laptop", "Bo Chen", groupKey: 3))));

            // Both section callbacks must agree on every position, so the expense and spend
            // request lists group alike.
            Assert.Equal((isSection, header), (expenses.IsSection(position), expenses.GetSectionHeader(position)));
            Assert.Equal((isSection, header), (spendRequests.IsSection(position), spendRequests.GetSectionHeader(position)));
        }

        [Fact]
        public void NewRowsScrollBackToTheTopWhileTheSameRowsKeepThePosition()
        {
            var host = TestHost.Start();
            var stateList = host.Show<ApprovalStateList>(StateListXml);
            var list = host.Find<ExpenseApprovalList>(Resource.Id.approval_expense_list);
            var layout = (LinearLayoutManager)list.GetLayoutManager()!;
            // The same row array instance is reused below to show that identical rows keep the
            // scroll position.
            var rows = Items(Expense("Taxi", "Ann Lee"), Expense("Hotel", "Ann Lee"), Expense("Lunch", "Bo Chen"));
            stateList.SetProps(new ApprovalListProps.LoadedExpenseApproval(rows));
            // Scrolls so the last row (position 2) is the first visible one.
            list.ScrollToPosition(2);

            // Same rows with a loading cell added: the list must not jump, so position 2 stays
            // first.
            stateList.SetProps(new ApprovalListProps.LoadedExpenseApproval(rows, new LoadingCellProps(() => { })));
            Assert.Equal(2, layout.FindFirstVisibleItemPosition());

            // A different row set must reset the scroll position to the top.
            stateList.SetProps(new ApprovalListProps.LoadedExpenseApproval(Items(Expense("Taxi", "Ann Lee"), Expense("Hotel", "Ann Lee"))));
            Assert.Equal(0, layout.FindFirstVisibleItemPosition());
        }

        [Fact]
        public async Task LoadingCellAddsATrailingRowWithoutHeaderThatReportsWhenShown()
        {
            var host = TestHost.Start();
            var stateList = host.Show<ApprovalStateList>(StateListXml);
            var list = host.Find<SpendRequestApprovalList>(Resource.Id.approval_spend_request_list);
            // Completes when the loading cell reports it was shown. TrySetResult tolerates
            // repeated reports.
            var shown = new TaskCompletionSource();

            stateList.SetProps(new ApprovalListProps.LoadedSpendRequestApproval(Items(SpendRequest("Desk", "Ann Lee")), new LoadingCellProps(() => shown.TrySetResult())));

            // One data row plus the trailing loading cell.
            Assert.Equal(2, list.ChildCount);
            Assert.IsType<LoadingCellViewHolderContent>(list.GetChildAt(1));
            LayOut(list);
            var canvas = new Canvas();
            list.Draw(canvas);
            // Only the data row's section header is drawn; the loading cell adds none.
            Assert.Equal(new[] { "Ann Lee" }, canvas.DrawnTexts.Select(t => t.Text));
            // Fails with a timeout if the loading cell never calls back within five seconds.
            await shown.Task.WaitAsync(TimeSpan.FromSeconds(5));
        }

        [Fact]
        public void FilterDrawerOpensOnceForVisibleAndClosesForHidden()
        {
            var host = TestHost.Start();
            var page = host.Show<ApprovalListPage>(PageXml);
            var list = new ApprovalListProps.Loading("Loading approvals");
            var filter = new OptionsDrawerProps.Visible("Filter", ImmutableArray.Create(Option("Card")));

            // Sending the same visible drawer twice, with other list props in between, must still
            // leave a single fragment.
            page.SetProps(Page(list, drawer: filter));
            page.SetProps(Page(new ApprovalListProps.Loading("Still loading"), drawer: filter));

            var drawer = Assert.IsType<OptionsDrawerComponent>(Assert.Single(host.SupportFragmentManager.Fragments));
            // The dialog is kept here because the fragment is expected to be gone after the drawer
            // is hidden.
            var dialog = drawer.Dialog!;
            Assert.True(dialog.IsShowing);

            // Omitting the drawer makes Page fall back to Hidden, which must close the dialog and
            // remove the fragment.
            page.SetProps(Page(list));

            Assert.False(dialog.IsShowing);
            Assert.Empty(host.SupportFragmentManager.Fragments);
        }

        /// <summary>
        /// Chips always read "Expenses" and "Spend requests" with index 0 selected. Footer and
        /// drawer default to Hidden.
        /// </summary>
        private ApprovalListPageProps Page(ApprovalListProps list, Footer.Props? footer = null, OptionsDrawerProps? drawer = null) =>
            new(new ChipLayoutProps(ImmutableArray.Create("Expenses", "Spend requests"), 0),
                index => _events.Add("type " + index),
                list,
                footer ?? new Footer.Hidden(),
                drawer ?? new OptionsDrawerProps.Hidden());

        /// <summary>
        /// Positional flags, as the row assertions show: disputed, policy alert (always false),
        /// info provided (the opposite of receiptAttached), receipt attached. Then come the content
        /// description, the cardholder header and the group key, which defaults to the cardholder
        /// name.
        /// </summary>
        private ExpenseApprovalListItemProps Expense(string description, string cardholder, bool disputed = false, bool receiptAttached = false, object? groupKey = null) =>
            new(() => _events.Add("pressed " + description), new McgIconProps("icon_warning", "#FF8800"), description, "bubble_filled", "Card 1234", "12 Mar", "42.00", "EUR",
                disputed, false, !receiptAttached, receiptAttached, description + " for " + cardholder, cardholder, groupKey ?? cardholder);

        /// <summary>
        /// The three fixed flags match the policy alert, info provided and receipt icons checked on
        /// spend request rows. The group key defaults to the cardholder name.
        /// </summary>
        private SpendRequestApprovalListItemProps SpendRequest(string description, string cardholder, object? groupKey = null) =>
            new(() => _events.Add("pressed " + description), description, "1 Apr", "1 Apr - 3 Apr", "300.00", "GBP",
                true, false, false, description + " for " + cardholder, cardholder, groupKey ?? cardholder);

        /// <summary>
        /// Each option logs "filter " plus its title when picked.
        /// </summary>
        private OptionProps Option(string title) => new(title, () => _events.Add("filter " + title));

        /// <summary>
        /// Wraps the rows in a virtualized array, with the identity function as the selector.
        /// </summary>
        private static IVirtualizedArray<T> Items<T>(params T[] items) where T : class => VirtualizedArray.Create(items.ToImmutableArray(), item => item);

        /// <summary>
        /// RequireViewById throws if a row lacks one of the ids, so a missing icon fails the test
        /// rather than reading as hidden.
        /// </summary>
        private static bool[] StatusIcons(View row, params int[] ids) => ids.Select(id => row.RequireViewById<ImageView>(id).Visibility == ViewStates.Visible).ToArray();

        private static void LayOut(View view)
        {
            // Exact specs force the RecyclerView to lay out its children at a known size before
            // tops, bottoms and drawn text are read.
            view.Measure(View.MeasureSpec.MakeMeasureSpec(720, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(1440, MeasureSpecMode.Exactly));
            view.Layout(0, 0, 720, 1440);
        }

        /// <summary>
        /// Pre-order walk: the view itself comes first if it matches, then each child subtree in
        /// child-index order. Matches nested inside other matches are still returned.
        /// </summary>
        private static IEnumerable<T> Descendants<T>(View view) where T : View
        {
            if (view is T match)
                yield return match;
            if (view is ViewGroup group)
                for (var i = 0; i < group.ChildCount; i++)
                    foreach (var child in Descendants<T>(group.GetChildAt(i)!))
                        yield return child;
        }
    }
}
