/*
 * Drives each shared view through one path: inflate it from a components tag in a fresh test host,
 * hand it props, then read its child views back or click them to check callbacks. Show, Children
 * and Ns are internal, so the rules tests in this folder reuse the same inflation and traversal.
 * The attachments test installs a recording image service and lays out the decor view at a fixed
 * size, because how many thumbnails appear depends on width. The loading cell test awaits a report
 * that comes only after the cell's view is set as content.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading.Tasks;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Components.Core;
using Components.Core.Features.Expense;
using Components.Core.Features.Shared;
using Components.Core.Features.Shared.Attachments;
using Components.Core.Features.Shared.BottomActionBar;
using Components.Core.Features.Shared.Chips;
using Components.Core.Features.Shared.DropdownPicker;
using Components.Droid.Features;
using Components.Droid.Features.Shared;
using Components.Droid.Features.Shared.Attachments;
using Components.Droid.Features.Shared.Attachments.Internal;
using Components.Droid.Features.Shared.BottomActionBar;
using Components.Droid.Helpers;
using Expenses.Tests.Hosting;
using FFImageLoading;
using Google.Android.Material.Chip;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.TitledLabel;
using Xunit;
using Footer = Components.Core.Features.Shared.LoadMoreFooterProps;
using Resource = Components.Droid.Resource;

namespace Expenses.Tests.ComponentsDroid.Shared
{
    /// <summary>
    /// Each shared view inflated from a layout tag through the app's factories, given props, read back and clicked.
    /// </summary>
    public class SharedViewsTests
    {
        /// <summary>
        /// Declares the android and app XML prefixes; without them, android:id and app: attributes
        /// in the test markup would not resolve.
        /// </summary>
        internal const string Ns = "xmlns:android='http://schemas.android.com/apk/res/android' xmlns:app='http://schemas.android.com/apk/res-auto'";

        /// <summary>
        /// Wraps one self-closing tag with full width and content height, and starts a new host on
        /// each call, so no two views shown by it share an activity. Extra attributes follow the
        /// defaults.
        /// </summary>
        internal static T Show<T>(string tag, string attributes = "") where T : View =>
            TestHost.Start().Show<T>($"<{tag} {Ns} android:layout_width='match_parent' android:layout_height='wrap_content' {attributes} />");

        [Fact]
        public void EmptyViewShowsItsTextsAndHidesAnEmptyTitle()
        {
            var view = Show<EmptyView>("components.EmptyView");
            var title = view.FindViewById<MdsLabel>(Resource.Id.title)!;

            // This icon name differs only in case from the one used below; both must resolve to a
            // drawable.
            view.SetProps(new EmptyViewProps("Icon_Warning", "No expenses", "Nothing waits for you", "No expenses. Nothing waits for you"));

            Assert.Equal(ViewStates.Visible, title.Visibility);
            Assert.Equal("No expenses", title.Text);
            Assert.Equal("Nothing waits for you", view.FindViewById<MdsLabel>(Resource.Id.message)!.Text);
            Assert.Equal("No expenses. Nothing waits for you", view.ContentDescription);
            Assert.NotNull(view.FindViewById<ImageView>(Resource.Id.icon)!.Drawable);

            // An empty title makes the title label Gone rather than leaving an empty line.
            view.SetProps(new EmptyViewProps("icon_warning", "", "Nothing waits for you", "Nothing waits for you"));

            Assert.Equal(ViewStates.Gone, title.Visibility);
        }

        [Fact]
        public void LoadMoreFooterShowsItsButtonWhichCallsBackOnlyWhileVisible()
        {
            var footer = Show<LoadMoreFooter>("components.LoadMoreFooter");
            var button = footer.FindViewById<MdsButton>(Resource.Id.load_more_button)!;
            var loads = 0;

            // The Visible case carries the message, the button text and the load action; the click
            // below must run that action once.
            footer.SetProps(new Footer.Visible("20 of 45 shown", "Load more", () => loads++));
            button.PerformClick();

            Assert.Equal(ViewStates.Visible, footer.Visibility);
            Assert.Equal("20 of 45 shown", footer.FindViewById<MdsLabel>(Resource.Id.message_label)!.Text);
            Assert.Equal("Load more", button.Text);
            Assert.Equal(1, loads);

            // Hidden carries no callback. Clicking the button that is still there must not run the
            // earlier action, so the count stays at 1.
            footer.SetProps(new Footer.Hidden());
            button.PerformClick();

            Assert.Equal(ViewStates.Gone, footer.Visibility);
            Assert.Equal(1, loads);
        }

        [Fact]
        public void ChipsShowTheLabelsCheckTheSelectedOneAndReportTheUsersChoice()
        {
            var chips = Show<Chips>("components.Chips");
            var chosen = new List<int>();
            // SelectedIndexChanged passes the new index, and the list collects each one in order.
            chips.SelectedIndexChanged += chosen.Add;

            chips.SetProps(new ChipLayoutProps(ImmutableArray.Create("Expenses", "Spend requests", "Cards"), 1));
            var group = Assert.IsType<ChipGroup>(Assert.Single(Children(chips)));
            var chipViews = Children(group).Cast<Chip>().ToArray();

            Assert.Equal(new[] { "Expenses", "Spend requests", "Cards" }, chipViews.Select(c => c.Text));
            Assert.Equal(new[] { false, true, false }, chipViews.Select(c => c.Checked));
            // Setting the selected index through props raises no SelectedIndexChanged; only the
            // user's click below does.
            Assert.Empty(chosen);

            // Clicking the third chip unchecks the second, so only one chip stays checked, and
            // index 2 is reported.
            chipViews[2].PerformClick();

            Assert.Equal(new[] { false, false, true }, chipViews.Select(c => c.Checked));
            Assert.Equal(new[] { 2 }, chosen);
        }

        [Fact]
        public void BottomActionBarShowsTheButtonsItIsGivenAndRunsTheirActions()
        {
            // The secondary button's kind comes from a layout attribute. The button is reached as
            // the first child of its container, not through an id of its own.
            var bar = Show<BottomActionBarComponent>("components.BottomActionBarComponent", "app:secondaryButtonKind='secondary'");
            var primary = bar.FindViewById<MdsButton>(Resource.Id.primary_button)!;
            var secondary = (MdsButton)bar.FindViewById<ViewGroup>(Resource.Id.secondary_button_container)!.GetChildAt(0)!;
            var log = new List<string>();
            bar.DidTapPrimaryButton += () => log.Add("primary tapped");
            bar.DidTapSecondaryButton += () => log.Add("secondary tapped");

            // Before any props both buttons are Invisible and keep their space. A Hidden button
            // after props becomes Gone instead.
            Assert.Equal(ViewStates.Invisible, primary.Visibility);
            Assert.Equal(ViewStates.Invisible, secondary.Visibility);

            bar.SetProps(new BottomActionBarProps.Visible(
                new ButtonProps.Visible("Approve", "Approve the expense", true, () => log.Add("approve")),
                new ButtonProps.Visible("Reject", "Reject the expense", false, () => log.Add("reject"))));
            primary.PerformClick();
            secondary.PerformClick();

            Assert.Equal(("Approve", true, ViewStates.Visible), (primary.Text, primary.Enabled, primary.Visibility));
            Assert.Equal(("Reject", false, ViewStates.Visible), (secondary.Text, secondary.Enabled, secondary.Visibility));
            // Each click raises the bar's own tap event first and then the button's action.
            // PerformClick runs the handler of the disabled secondary button too, so its entries
            // appear.
            Assert.Equal(new[] { "primary tapped", "approve", "secondary tapped", "reject" }, log);

            // The primary is hidden while the secondary stays visible; the same secondary view
            // object takes the new text and action.
            bar.SetProps(new BottomActionBarProps.Visible(new ButtonProps.Hidden(), new ButtonProps.Visible("Close", "Close", true, () => log.Add("close"))));
            secondary.PerformClick();

            Assert.Equal(ViewStates.Gone, primary.Visibility);
            Assert.Equal("Close", secondary.Text);
            // Only the last two entries are checked, because the four earlier ones are still in
            // the log.
            Assert.Equal(new[] { "secondary tapped", "close" }, log.TakeLast(2));
        }

        [Fact]
        public void MultilineInputShowsReadonlyTextOrAnEditableFieldAndSwapsBetweenThem()
        {
            var component = Show<MultilineInputReadonlyComponent>("components.MultilineInputReadonlyComponent");
            var updates = new List<string>();

            // Readonly props fill the component with a single titled label whose description joins
            // title and text with a comma.
            component.SetProps(new MultilineInputProps.Readonly("Description", "Team lunch"));
            var label = Assert.IsType<MdsTitledLabel>(Assert.Single(Children(component)));
            Assert.Equal("Description, Team lunch", label.ContentDescription);

            component.SetProps(new MultilineInputProps.Edit("Description", "Team lunch", "Too short", 200, updates.Add));
            // Switching to Edit replaces the label with a single input field that carries the text
            // and the error.
            var field = Assert.IsType<MdsMultilineInputField>(Assert.Single(Children(component)));
            Assert.Equal(("Team lunch", "Too short"), (field.Text, field.Error));
            // The replaced label has been disposed, so its Java handle reads zero.
            Assert.Equal(IntPtr.Zero, label.Handle);

            var editText = field.EditText!;
            // Focus is taken before the text is set and dropped after; the single entry in updates
            // holds the whole new text.
            editText.RequestFocus();
            editText.Text = "Team lunch with guests";
            editText.ClearFocus();
            Assert.Equal(new[] { "Team lunch with guests" }, updates);

            component.SetProps(new MultilineInputProps.Readonly("Description", "Team lunch with guests"));
            Assert.IsType<MdsTitledLabel>(Assert.Single(Children(component)));
            // Going back to Readonly disposes the input field the same way.
            Assert.Equal(IntPtr.Zero, field.Handle);
        }

        [Fact]
        public void AttachmentsHandTheThumbnailsThatFitToTheImageLoaderAndOfferTheAddButtonAndPicker()
        {
            var images = new ImageService();
            // The recording image service is installed on the static helper before the component
            // is inflated; its Requests list is read below.
            FFImageLoadingHelper.ImageService = images;
            var host = TestHost.Start();
            var component = host.Show<AttachmentsComponent>($"<components.AttachmentsComponent {Ns} android:layout_width='match_parent' android:layout_height='wrap_content' />");
            var urls = Enumerable.Range(1, 6).Select(i => $"https://receipts.example/{i}.jpg").ToList();
            var log = new List<string>();

            component.SetProps(new AttachmentsProps(
                "Receipts",
                new AttachmentsImageProps(urls.Select(u => new AttachmentItemProps(u)).ToList(), "Receipt {X} of {Max}", "{Count} more", false),
                "No receipts",
                new PickerProps.Visible("Receipt type", "Paper", () => log.Add("pick")),
                new ButtonProps.Visible("Add", "Add a receipt", true, () => log.Add("add")),
                item => log.Add(item.Url)));
            // 720 px wide; each thumbnail slot is (72 + 8) dp at density 2, so four fit.
            LayOut(host, 720);
            // Only thumbnails that fit become children of the list, and only their URLs are
            // requested.
            var thumbnails = Children(component.FindViewById<LinearLayout>(Resource.Id.attachments_list)!).Cast<AttachmentItem>().ToArray();

            // Four slots of 160 px take 640 of the 720 px, and a fifth would need 800, so the
            // first four URLs load and two are left over.
            Assert.Equal(urls.Take(4), images.Requests.Select(r => r.Path));
            Assert.Equal(4, thumbnails.Length);
            // The last visible thumbnail fills {X} with its position 4 and {Max} with the total 6.
            // {Count} gets the leftover 6 - 4 = 2, and the two parts are joined with a comma.
            Assert.Equal("Receipt 4 of 6, 2 more", thumbnails[3].ContentDescription);
            // The overlay on the last visible thumbnail shows the same leftover count with a plus
            // sign.
            Assert.Equal("+2", thumbnails[3].FindViewById<MdsLabel>(Resource.Id.overlay_label)!.Text);

            // Clicking thumbnail 1 passes its item to the item callback, which logs the second
            // URL. The add button and the picker's first child then run their own actions.
            thumbnails[1].PerformClick();
            component.FindViewById<MdsButton>(Resource.Id.add_button)!.PerformClick();
            component.FindViewById<PickerReadonlyComponent>(Resource.Id.dropdown_picker)!.GetChildAt(0)!.PerformClick();

            Assert.Equal(new[] { urls[1], "add", "pick" }, log);
        }

        [Theory]
        [InlineData("Visa •••• 1234", "12.00 GBP", new[] { ViewStates.Visible, ViewStates.Visible })]
        [InlineData("Visa •••• 1234", "", new[] { ViewStates.Visible, ViewStates.Gone })]
        [InlineData("", "12.00 GBP", new[] { ViewStates.Gone, ViewStates.Visible })]
        [InlineData("", "", new[] { ViewStates.Gone, ViewStates.Gone })]
        public void TransactionDetailsShowTheCardAndConversionLinesTheTransactionHas(string card, string conversion, ViewStates[] cardAndConversion)
        {
            var details = Show<TransactionDetailsComponent>("components.TransactionDetailsComponent");

            // Across the cases only the card and conversion strings vary; each empty one hides its
            // label.
            details.SetProps(new TransactionDetailsProps("3 March 2025", "14.40", "EUR", card, "Card ending 1234", conversion, "14.40 euros on 3 March"));

            MdsLabel Label(int id) => details.FindViewById<MdsLabel>(id)!;
            // Compares the card and conversion visibilities, in that order, with the pair from the
            // inline data.
            Assert.Equal(cardAndConversion, new[] { Label(Resource.Id.transaction_card).Visibility, Label(Resource.Id.transaction_source_currency_description).Visibility });
            Assert.Equal(("14.40", "EUR", "3 March 2025"), (Label(Resource.Id.transaction_amount).Text, Label(Resource.Id.transaction_currency).Text, Label(Resource.Id.transaction_date).Text));
            // The card label's text is set whether or not the label is shown.
            Assert.Equal(card, Label(Resource.Id.transaction_card).Text);
            // The description is the summary string passed in, not one built from the labels.
            Assert.Equal("14.40 euros on 3 March", details.ContentDescription);
        }

        [Fact]
        public void KeyboardFocusableToolbarMarksItsTitleGivesButtonsAFocusRippleAndFocusesTheBackButton()
        {
            var toolbar = Show<KeyboardFocusableToolbar>("components.KeyboardFocusableToolbar");
            // The children are added after inflation, and one sits inside a nested group; the
            // assertions check that the toolbar reaches both the direct back button and the nested
            // menu item.
            var back = new AppCompatImageButton(toolbar.Context);
            var title = new TextView(toolbar.Context);
            var menu = new LinearLayout(toolbar.Context);
            var menuItem = new TextView(toolbar.Context);

            toolbar.AddView(back);
            toolbar.AddView(title);
            toolbar.AddView(menu);
            menu.AddView(menuItem);
            // Called after all children are added; the last assertion checks that the back button
            // took accessibility focus.
            toolbar.RequestAccessibilityFocusOnBackButton();

            Assert.True(toolbar.KeyboardNavigationCluster);
            Assert.True(toolbar.TouchscreenBlocksFocus);
            Assert.True(title.AccessibilityHeading);
            Assert.IsType<RippleDrawable>(back.Background);
            Assert.IsType<RippleDrawable>(menuItem.Background);
            Assert.True(back.IsAccessibilityFocused);
        }

        [Fact]
        public async Task LoadingCellReportsOnceItIsOnScreen()
        {
            var host = TestHost.Start();
            var shown = new TaskCompletionSource();
            // The holder is built straight from the host context, not inflated from a layout tag.
            var cell = new LoadingCellViewHolder(host);
            // TrySetResult does not throw if the cell reports more than once.
            cell.SetProps(new LoadingCellProps(() => shown.TrySetResult()));

            Assert.IsType<ProgressBar>(cell.ItemView.FindViewById(Resource.Id.ProgressBar));
            Assert.False(shown.Task.IsCompleted);

            // Setting the item view as the window's content puts the cell on screen. The wait
            // below fails after five seconds if no report comes.
            host.SetContentView(cell.ItemView);

            await shown.Task.WaitAsync(TimeSpan.FromSeconds(5));
        }

        /// <summary>
        /// Lists a group's direct children in index order; nested groups are not descended into.
        /// </summary>
        internal static IEnumerable<View> Children(ViewGroup group) =>
            Enumerable.Range(0, group.ChildCount).Select(i => group.GetChildAt(i)!);

        /// <summary>
        /// Measures and lays out the whole decor view at an exact width and a height of 1280 px, so
        /// width-dependent content settles without a real display.
        /// </summary>
        private static void LayOut(TestHost host, int width)
        {
            var root = host.Window.DecorView;
            root.Measure(View.MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(1280, MeasureSpecMode.Exactly));
            root.Layout(0, 0, width, 1280);
        }
    }
}
