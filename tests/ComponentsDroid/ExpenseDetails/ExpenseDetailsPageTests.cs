/*
 * Covers the expense details page as a whole. Each test shows it from XML in a test host, sends
 * Init or Loaded props, and checks visibility, texts, colours and callbacks. Loaded fills each
 * section with defaults that a test overrides by named argument. infoAttributes and attachments
 * have no default, so leaving them out sends null, and the page is expected to hide those
 * sections. Descendants, Cards and OpenDrawer find approval cards under the scroll view and the
 * one showing options drawer, so assertions can follow how later props replace earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Android.Views;
using Components.Core.Features.Expense;
using Components.Core.Features.ExpenseDetails.PropsObjects;
using Components.Core.Features.Shared;
using Components.Core.Features.Shared.Attachments;
using Components.Core.Features.Shared.BottomActionBar;
using Components.Core.Features.Shared.DropdownPicker;
using Components.Core.Features.Shared.Mcg;
using Components.Core.Features.Shared.OptionsDrawer.PropsObjects;
using Components.Core.Features.Shared.Tag;
using Components.Droid.Features.ExpenseDetails;
using Components.Droid.Features.Shared.OptionsDrawer;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.Loading;
using Prirotra.MobileDesignSystem.Android.TitledLabel;
using Xunit;
using Resource = Components.Droid.Resource;

namespace Expenses.Tests.ComponentsDroid.ExpenseDetails
{
    public class ExpenseDetailsPageTests
    {
        /// <summary>
        /// Inflates the page component at full screen size.
        /// </summary>
        private const string PageXml = @"
<components.ExpenseDetailsPageComponent xmlns:android='http://schemas.android.com/apk/res/android'
    android:layout_width='match_parent' android:layout_height='match_parent' />";

        /// <summary>
        /// A card whose add-comment action does nothing unless one is given. The comments keep the
        /// order passed in.
        /// </summary>
        private static ApprovalCardProps Card(string title, Action? addComment = null, params ApprovalCommentProps[] comments) =>
            new(title, "Add comment", addComment ?? (() => { }), comments.ToImmutableArray());

        /// <summary>
        /// Header, coding, approval rules, bar, drawer and loading default to fixed or hidden
        /// values. Transaction details and description are always the same fixed values.
        /// infoAttributes and attachments are passed on as given, including null.
        /// </summary>
        private static ExpenseDetailsPageProps.Loaded Loaded(
            HeaderProps? header = null,
            InfoRequiredProps? infoRequired = null,
            InfoAttributesProps? infoAttributes = null,
            AttachmentsProps? attachments = null,
            CodingSectionProps? coding = null,
            ApprovalRulesSectionProps? approvalRules = null,
            BottomActionBarProps.Props? bottomActionBar = null,
            OptionsDrawerProps? optionsDrawer = null,
            LoadingProps.Props? loading = null) =>
            new(header ?? new HeaderProps("Coffee House", "Restaurants", new TagProps("Pending", TagColor.Orange), new McgIconProps("icon_warning", "#FF8800")),
                new TransactionDetailsProps("12 May", "12.50", "EUR", "Card 1234", "card ending 1234", "", "12.50 euros on 12 May"),
                infoRequired ?? new InfoRequiredProps.Hidden(),
                infoAttributes!,
                attachments!,
                coding ?? new CodingSectionProps("Coding", "Cost centre", new ButtonProps.Visible("Edit", "Edit coding", true, null), false),
                new DescriptionProps("Description", new MultilineInputProps.Readonly("Purpose", "Client lunch"), new MultilineInputProps.Edit("Notes", "", null, 200, _ => { })),
                approvalRules ?? ApprovalRulesSectionProps.Hidden.Instance,
                bottomActionBar ?? new BottomActionBarProps.Hidden(),
                optionsDrawer ?? new OptionsDrawerProps.Hidden(),
                loading ?? new LoadingProps.Hidden());

        /// <summary>
        /// Pre-order walk that leaves out the root: each child comes before its own descendants, in
        /// child-index order.
        /// </summary>
        private static IEnumerable<View> Descendants(View view) =>
            view is ViewGroup group
                ? Enumerable.Range(0, group.ChildCount).Select(group.GetChildAt).SelectMany(child => Descendants(child!).Prepend(child!))
                : Enumerable.Empty<View>();

        /// <summary>
        /// Cards come back in tree order, so their order matches the order of the rules in the
        /// props.
        /// </summary>
        private static ApprovalCard[] Cards(TestHost host) =>
            Descendants(host.Find<View>(Resource.Id.scroll_view)).OfType<ApprovalCard>().ToArray();

        /// <summary>
        /// Returns null when no drawer dialog is showing. SingleOrDefault throws if two are
        /// showing, which would fail the test.
        /// </summary>
        private static OptionsDrawerComponent? OpenDrawer(TestHost host) =>
            host.SupportFragmentManager.Fragments.OfType<OptionsDrawerComponent>().SingleOrDefault(d => d.Dialog is { IsShowing: true });

        [Fact]
        public void LoadingThenLoadedShowsEverySectionAndCallsBack()
        {
            var host = TestHost.Start();
            var page = host.Show<ExpenseDetailsPageComponent>(PageXml);
            var edits = 0;
            var comments = 0;
            var selected = 0;

            page.SetProps(new ExpenseDetailsPageProps.Init());

            // Init shows only the spinner; the scroll view and bottom bar stay hidden.
            Assert.Equal(ViewStates.Visible, host.Find<View>(Resource.Id.loading_spinner).Visibility);
            Assert.Equal(ViewStates.Gone, host.Find<View>(Resource.Id.scroll_view).Visibility);
            Assert.Equal(ViewStates.Gone, host.Find<View>(Resource.Id.bottomactionbar_component).Visibility);

            page.SetProps(Loaded(
                infoRequired: new InfoRequiredProps.Visible("Receipt required"),
                infoAttributes: new InfoAttributesProps(true, false, true, "Disputed", "Policy breach", "Personal"),
                // No thumbnails: the image loader is shared by every test.
                attachments: new AttachmentsProps("Receipts", null!, "No receipts", new PickerProps.Hidden(), new ButtonProps.Visible("Add", "Add receipt", true, null)),
                coding: new CodingSectionProps("Coding", "Cost centre missing", new ButtonProps.Visible("Edit", "Edit coding", true, () => edits++), true),
                approvalRules: new ApprovalRulesSectionProps.Visible("Approvals", ImmutableArray.Create(
                    Card("Manager", () => comments++, new ApprovalCommentProps("Sam", "Fine by me", true, "Today", "Approved")),
                    Card("Finance"))),
                bottomActionBar: new BottomActionBarProps.Visible(new ButtonProps.Visible("Approve", "Approve expense", true, null), new ButtonProps.Hidden()),
                optionsDrawer: new OptionsDrawerProps.Visible("More", ImmutableArray.Create(new OptionProps("Split", () => selected++)))));

            Assert.Equal(ViewStates.Gone, host.Find<View>(Resource.Id.loading_spinner).Visibility);
            Assert.Equal(ViewStates.Visible, host.Find<View>(Resource.Id.scroll_view).Visibility);
            // Header: supplier, merchant group, status tag and the MCG icon.
            Assert.Equal("Coffee House", host.Find<MdsLabel>(Resource.Id.supplier_name_label).Text);
            Assert.Equal("Restaurants", host.Find<MdsLabel>(Resource.Id.merchant_group_label).Text);
            var tag = host.Find<MdsTag>(Resource.Id.status_tag);
            // TagColor.Orange is expected to appear as the Warning design colour.
            Assert.Equal(("Pending", MdsTagColor.Warning, ViewStates.Visible), (tag.Text, tag.Color, tag.Visibility));
            Assert.NotNull(host.Find<Android.Widget.ImageView>(Resource.Id.mcg_icon).Drawable);
            Assert.Equal("12.50", host.Find<MdsLabel>(Resource.Id.transaction_amount).Text);
            Assert.Equal("Card 1234", host.Find<MdsLabel>(Resource.Id.transaction_card).Text);
            Assert.Equal("Receipt required", host.Find<MdsLabel>(Resource.Id.label).Text);
            // The flags (true, false, true) show the disputed icon, hide the policy alert and show
            // the "Personal" label.
            Assert.Equal(ViewStates.Visible, host.Find<View>(Resource.Id.disputed).Visibility);
            Assert.Equal(ViewStates.Gone, host.Find<View>(Resource.Id.policy_alert).Visibility);
            Assert.Equal("Personal", host.Find<MdsLabel>(Resource.Id.personal).Text);
            var attachments = host.Find<View>(Resource.Id.attachments_component);
            Assert.Equal("Receipts", attachments.FindViewById<MdsLabel>(Resource.Id.title_label)!.Text);
            Assert.Equal("Add", attachments.FindViewById<MdsButton>(Resource.Id.add_button)!.Text);
            // No attachment list is given, so the empty-state label shows.
            Assert.Equal(ViewStates.Visible, attachments.FindViewById(Resource.Id.no_attachments_label)!.Visibility);
            // Description: the first readonly, the second editable.
            var descriptions = host.Find<View>(Resource.Id.description_component);
            // The first description is read-only and shows its value through the titled label
            // inside description1.
            Assert.Equal("Client lunch", descriptions.FindViewById(Resource.Id.description1)!.FindViewById<MdsLabel>(Resource.Id.titled_value)!.Text);
            // The second description is editable; its first child is the input field carrying
            // "Notes" as its hint.
            Assert.Equal("Notes", Assert.IsType<MdsMultilineInputField>(((ViewGroup)descriptions.FindViewById(Resource.Id.description2)!).GetChildAt(0)).Hint);
            // Coding: errors shown in the invalid colour, edit calls back.
            Assert.Equal(MdsLabelColor.Invalid, host.Find<MdsLabel>(Resource.Id.description).Color);
            // With errors flagged and an action given, the edit button calls back once.
            host.Find<MdsButton>(Resource.Id.edit).PerformClick();
            Assert.Equal(1, edits);
            // Approval rules: the section title and one card per rule, with its comment.
            Assert.Equal("Approvals", host.Find<MdsLabel>(Resource.Id.section_title_label).Text);
            var cards = Cards(host);
            Assert.Equal(new[] { "Manager", "Finance" }, cards.Select(c => c.FindViewById<MdsLabel>(Resource.Id.title_label)!.Text));
            Assert.Equal("Fine by me", cards[0].FindViewById<MdsLabel>(Resource.Id.comment_label)!.Text);
            // The Finance card has no comments, so its first comment view is hidden.
            Assert.Equal(ViewStates.Gone, cards[1].FindViewById(Resource.Id.first_approval_comment)!.Visibility);
            cards[0].FindViewById<MdsButton>(Resource.Id.add_comment_button)!.PerformClick();
            Assert.Equal(1, comments);
            // Bottom bar and the options drawer.
            Assert.Equal(ViewStates.Visible, host.Find<View>(Resource.Id.bottomactionbar_component).Visibility);
            Assert.Equal("Approve", host.Find<MdsButton>(Resource.Id.primary_button).Text);
            // The Visible drawer props open the dialog during Loaded. Single requires exactly one
            // option button.
            var option = Descendants(OpenDrawer(host)!.Dialog!.Window!.DecorView).OfType<MdsButton>().Single();
            Assert.Equal("Split", option.Text);
            option.PerformClick();
            Assert.Equal(1, selected);
            // Picking an option must close the drawer.
            Assert.Null(OpenDrawer(host));
        }
    
        [Fact]
        public void LaterPropsUndoEarlierOnes()
        {
            var host = TestHost.Start();
            var page = host.Show<ExpenseDetailsPageComponent>(PageXml);
            // Starts with every optional part shown: all info attributes, two cards, the bar, an
            // empty drawer and the full-screen overlay.
            page.SetProps(Loaded(
                attachments: new AttachmentsProps("Receipts", null!, "No receipts", new PickerProps.Hidden(), new ButtonProps.Hidden()),
                infoAttributes: new InfoAttributesProps(true, true, true, "Disputed", "Policy breach", "Personal"),
                approvalRules: new ApprovalRulesSectionProps.Visible("Approvals", ImmutableArray.Create(Card("Manager"), Card("Finance"))),
                bottomActionBar: new BottomActionBarProps.Visible(new ButtonProps.Visible("Approve", "Approve", true, null), new ButtonProps.Hidden()),
                optionsDrawer: new OptionsDrawerProps.Visible("More", ImmutableArray<OptionProps>.Empty),
                loading: new LoadingProps.Visible("Approving")));
            var overlay = host.Find<MdsLoading>(Resource.Id.fullscreen_loading);
            // The overlay exposes its text as accessibility text while loading.
            Assert.Equal((ViewStates.Visible, true, "Approving"), (overlay.Visibility, overlay.Loading, overlay.AccessibilityText));

            // Fewer rules drop the last cards; the remaining ones take the new rules in order.
            page.SetProps(Loaded(approvalRules: new ApprovalRulesSectionProps.Visible("Approvals", ImmutableArray.Create(Card("Finance")))));

            // Worked example: two cards are reduced to one. The remaining first card, formerly
            // Manager, now shows Finance.
            Assert.Equal(new[] { "Finance" }, Cards(host).Select(c => c.FindViewById<MdsLabel>(Resource.Id.title_label)!.Text));
            // Hidden or absent sections, bar, overlay and drawer go away; the rest of the page stays.
            Assert.Equal(ViewStates.Visible, host.Find<View>(Resource.Id.scroll_view).Visibility);
            // These fall back to Hidden or null in Loaded, and each must be Gone even though it
            // was shown before.
            foreach (var id in new[] { Resource.Id.info_required_component, Resource.Id.info_attributes_component, Resource.Id.attachments_component, Resource.Id.bottomactionbar_component, Resource.Id.fullscreen_loading })
                Assert.Equal(ViewStates.Gone, host.Find<View>(id).Visibility);
            // Hiding the overlay also stops its loading animation, not just its visibility.
            Assert.False(overlay.Loading);
            // The default Hidden drawer props close the drawer opened by the first props.
            Assert.Null(OpenDrawer(host));

            // With no rules given, ApprovalRulesSectionProps.Hidden removes every card and hides
            // the section title.
            page.SetProps(Loaded());

            Assert.Empty(Cards(host));
            Assert.Equal(ViewStates.Gone, host.Find<View>(Resource.Id.section_title_label).Visibility);

            // Going back to Init from Loaded brings back the first-load layout.
            page.SetProps(new ExpenseDetailsPageProps.Init());

            Assert.Equal(ViewStates.Visible, host.Find<View>(Resource.Id.loading_spinner).Visibility);
            Assert.Equal(ViewStates.Gone, host.Find<View>(Resource.Id.scroll_view).Visibility);
            Assert.Equal(ViewStates.Gone, host.Find<View>(Resource.Id.bottomactionbar_component).Visibility);
        }
}
}
