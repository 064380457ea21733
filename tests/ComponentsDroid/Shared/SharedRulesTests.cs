/*
 * Checks the error paths and reuse rules the shared views keep when props arrive: disposal, bad
 * resource names, tags the factory does not own, emulator detection, chip reuse, and the
 * validation colouring of the attachments empty state. Most tests inflate through the static Show
 * helper imported from SharedViewsTests, which starts a new host on each call, so no test shares
 * view state with another.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Telephony;
using Android.Views;
using Android.Widget;
using Components.Core.Features.Expense;
using Components.Core.Features.Shared;
using Components.Core.Features.Shared.Attachments;
using Components.Core.Features.Shared.Chips;
using Components.Core.Features.Shared.DropdownPicker;
using Components.Droid.Exceptions;
using Components.Droid.Features;
using Components.Droid.Features.Shared;
using Components.Droid.Features.Shared.Attachments;
using Components.Droid.Features.Shared.OptionsDrawer;
using Components.Core.Features.Shared.OptionsDrawer.PropsObjects;
using Components.Droid.Helpers;
using Expenses.Tests.Hosting;
using Google.Android.Material.Chip;
using Prirotra.MobileDesignSystem.Android;
using Xunit;
using Footer = Components.Core.Features.Shared.LoadMoreFooterProps;
using Resource = Components.Droid.Resource;
using MdsResource = Prirotra.MobileDesignSystem.Android.Resource;
using static Expenses.Tests.ComponentsDroid.Shared.SharedViewsTests;

namespace Expenses.Tests.ComponentsDroid.Shared
{
    /// <summary>
    /// The rules and error paths the shared views rest on.
    /// </summary>
    public class SharedRulesTests
    {
        [Fact]
        public void DisposedViewsRefuseProps()
        {
            var emptyView = Show<EmptyView>("components.EmptyView");
            var footer = Show<LoadMoreFooter>("components.LoadMoreFooter");
            var chips = Show<Chips>("components.Chips");
            var details = Show<TransactionDetailsComponent>("components.TransactionDetailsComponent");
            var input = Show<MultilineInputReadonlyComponent>("components.MultilineInputReadonlyComponent");

            // All five views are disposed before any SetProps call, so each assertion below
            // reaches a disposed view that never had props.
            foreach (var view in new View[] { emptyView, footer, chips, details, input })
                view.Dispose();

            Assert.Throws<ObjectDisposedException>(() => emptyView.SetProps(new EmptyViewProps("icon_warning", "", "None", "None")));
            Assert.Throws<ObjectDisposedException>(() => footer.SetProps(new Footer.Hidden()));
            Assert.Throws<ObjectDisposedException>(() => chips.SetProps(new ChipLayoutProps(ImmutableArray.Create("All"), 0)));
            Assert.Throws<ObjectDisposedException>(() => details.SetProps(new TransactionDetailsProps("Today", "1.00", "EUR", "", "", "", "1 euro")));
            Assert.Throws<ObjectDisposedException>(() => input.SetProps(new MultilineInputProps.Readonly("Description", "Lunch")));
        }

        [Fact]
        public void AnIconNameWithNoDrawableFailsTheEmptyView()
        {
            var view = Show<EmptyView>("components.EmptyView");

            // EmptyViewShowsItsTextsAndHidesAnEmptyTitle accepts both Icon_Warning and
            // icon_warning; a name that matches no drawable in any case throws instead, with the
            // raw name as the message.
            var error = Assert.Throws<Resources.NotFoundException>(() => view.SetProps(new EmptyViewProps("No_Such_Icon", "", "None", "None")));

            Assert.Equal("No_Such_Icon", error.Message);
        }

        [Fact]
        public void TheComponentFactoryLeavesOtherTagsToTheNextFactory()
        {
            var host = TestHost.Start();
            // A minimal attribute set parsed from a plain TextView element; only the tag names
            // differ between the two calls.
            var attrs = new Android.Util.XmlAttributeSet(System.Xml.Linq.XElement.Parse("<TextView />"));

            // Null lets the inflater ask the next factory. This must hold both for a tag under
            // another prefix and for a bare platform tag.
            Assert.Null(ComponentFactory.OnCreate("mds.Label", host, attrs));
            Assert.Null(ComponentFactory.OnCreate("TextView", host, attrs));
        }

        [Fact]
        public void KeyboardNavigationClustersAreOffOnEmulators()
        {
            var host = TestHost.Start();
            ((TelephonyManager)host.GetSystemService(Context.TelephonyService)!).NetworkOperatorName = "Android";

            var toolbar = host.Show<KeyboardFocusableToolbar>($"<components.KeyboardFocusableToolbar {Ns} />");

            // On a host without this setting, KeyboardFocusableToolbarMarksItsTitle... in
            // SharedViewsTests finds both properties true.
            Assert.False(toolbar.KeyboardNavigationCluster);
            Assert.False(toolbar.TouchscreenBlocksFocus);
        }

        [Fact]
        public void ChipsAreRebuiltOnlyWhenTheLabelCountChanges()
        {
            var chips = Show<Chips>("components.Chips");
            // The group is fetched once and read after every SetProps call, so its children can be
            // compared by reference across calls.
            var group = (ChipGroup)chips.GetChildAt(0)!;

            chips.SetProps(new ChipLayoutProps(ImmutableArray.Create("Expenses", "Spend requests"), 0));
            var first = Children(group).ToArray();
            // Same count of two labels, so the existing chips take the new texts in place. The
            // next call goes from two labels to three and must create new chips.
            chips.SetProps(new ChipLayoutProps(ImmutableArray.Create("Pending", "Done"), 0));
            var relabelled = Children(group).ToArray();
            chips.SetProps(new ChipLayoutProps(ImmutableArray.Create("Pending", "Done", "All"), 2));
            var rebuilt = Children(group).Cast<Chip>().ToArray();

            Assert.Equal(first, relabelled);
            Assert.Equal(new[] { "Pending", "Done" }, relabelled.Cast<Chip>().Select(c => c.Text));
            // No chip from the first set survives the rebuild. Selected index 2 checks the third
            // of the new chips.
            Assert.Empty(first.Intersect(rebuilt));
            Assert.True(rebuilt[2].Checked);
            // Index 3 with three labels is one past the end. It is neither clamped nor ignored; it
            // throws.
            Assert.Throws<IndexOutOfRangeException>(() => chips.SetProps(new ChipLayoutProps(ImmutableArray.Create("Pending", "Done", "All"), 3)));
        }

        [Fact]
        public void AttachmentsWithoutImagesShowTheEmptyStateInTheErrorColourWhileInvalid()
        {
            var component = Show<AttachmentsComponent>("components.AttachmentsComponent");
            var label = component.FindViewById<MdsLabel>(Resource.Id.no_attachments_label)!;
            var icon = component.FindViewById<ImageView>(Resource.Id.no_attachments_icon)!;
            // Images are null and the picker and button are hidden, so only the empty-state label
            // and icon remain. Only the validation flag differs between the two calls.
            AttachmentsProps Props(bool invalid) => new("Receipts", null!, "A receipt is required", new PickerProps.Hidden(), new ButtonProps.Hidden(), hasValidationError: invalid);

            component.SetProps(Props(invalid: true));

            // The empty label shows while the attachments list is Gone, since there are no images
            // to lay out.
            Assert.Equal((ViewStates.Visible, ViewStates.Gone), (label.Visibility, component.FindViewById(Resource.Id.attachments_list)!.Visibility));
            Assert.Equal(ViewStates.Gone, component.FindViewById(Resource.Id.dropdown_picker)!.Visibility);
            Assert.Equal(ViewStates.Gone, component.FindViewById(Resource.Id.add_button)!.Visibility);
            Assert.Equal(MdsLabelColor.Error, label.Color);
            // The invalid state tints the icon with a colour filter as well as colouring the
            // label. Clearing the flag removes the filter rather than setting another one.
            Assert.NotNull(icon.ColorFilter);

            component.SetProps(Props(invalid: false));

            Assert.Equal(MdsLabelColor.Secondary, label.Color);
            Assert.Null(icon.ColorFilter);
        }
    }
}
