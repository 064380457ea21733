/*
 * Checks that the wallet linking component builds one row per wallet entry, in list order,
 * choosing the row type from the props type. It checks that each row's buttons call back their own
 * entry's action. It also checks row texts, content descriptions and warning icons, and that
 * Hidden props hide the whole component. WalletRuleTests shares Xml and Rows.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using Components.Core.Features.Wallet.PropsObjects;
using Components.Droid.Features.Wallet;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Xunit;
using Resource = Components.Droid.Resource;

namespace Expenses.Tests.ComponentsDroid.Wallet
{
    public class WalletLinkingTests
    {
        internal const string Xml = @"
<components.WalletLinkingComponent xmlns:android='http://schemas.android.com/apk/res/android'
    android:layout_width='match_parent' android:layout_height='wrap_content' />";

        /// <summary>
        /// Returns the children of the wallets container in order. The null-forgiving operator
        /// means a layout without that container fails with a null reference.
        /// </summary>
        internal static View[] Rows(WalletLinkingComponent linking) =>
            linking.FindViewById<LinearLayout>(Resource.Id.wallets_container)!.Children.ToArray();

        [Fact]
        public void ShowsARowPerWalletAndTheirButtonsCallBack()
        {
            var linking = TestHost.Start().Show<WalletLinkingComponent>(Xml);
            var pressed = new List<string>();

            // The five entries cover each kind of row: an add button, an add entry for a watch, an
            // open entry for a phone, and one warning of each warning type.
            linking.SetProps(new WalletLinkingProps.Visible(new List<WalletLinkingProps.Wallet>
            {
                new AddToWalletButtonProps(() => pressed.Add("add"), "Add to Google Pay"),
                new AddToWalletProps(DeviceType.Watch, "Google Pay", "Add to your watch", () => pressed.Add("add to watch")),
                new OpenWalletProps(DeviceType.Phone, "Added to this phone", "Shown as Visa 4444", "Open", "Added to this phone as Visa 4444", () => pressed.Add("open")),
                new WalletWarningProps("Make it your default card", "Not the default card", WalletWarningProps.WarningType.DefaultCardNotSet),
                new WalletWarningProps("Not available for wallets", "Card not available", WalletWarningProps.WarningType.CardNotAvailable),
            }));

            var rows = Rows(linking);
            // Both add props types map to WalletAddCardItem, the open props to WalletOpenCardItem,
            // and each warning to WalletWarningComponent, keeping the list's order.
            Assert.Equal(new[] { typeof(WalletAddCardItem), typeof(WalletAddCardItem), typeof(WalletOpenCardItem), typeof(WalletWarningComponent), typeof(WalletWarningComponent) },
                rows.Select(r => r.GetType()));

            var addButtons = rows.Take(2).Select(r => r.FindViewById<View>(Resource.Id.wallet_add_button)!).ToArray();
            Assert.Equal(new[] { "Add to Google Pay", "Add to your watch" }, addButtons.Select(b => b.ContentDescription));
            var open = rows[2];
            Assert.Equal(("Added to this phone", "Open", "Shown as Visa 4444"),
                (open.FindViewById<MdsLabel>(Resource.Id.wallet_title)!.Text, open.FindViewById<MdsButton>(Resource.Id.open_button)!.Text,
                    open.FindViewById<MdsLabel>(Resource.Id.wallet_displayed_as)!.Text));
            // The open row's accessibility group carries the combined accessibility text from the
            // props.
            Assert.Equal("Added to this phone as Visa 4444", open.FindViewById<View>(Resource.Id.accessibility_group)!.ContentDescription);

            addButtons[0].PerformClick();
            addButtons[1].PerformClick();
            open.FindViewById<MdsButton>(Resource.Id.open_button)!.PerformClick();
            // The callbacks ran once each, in click order, so every button is bound to its own
            // entry's action.
            Assert.Equal(new[] { "add", "add to watch", "open" }, pressed);

            // The warning type picks the icon: DefaultCardNotSet gives ic_google_pay_mark and
            // CardNotAvailable gives icon_warning. Each warning's second text becomes the row's
            // content description.
            Assert.Equal(new[] { (Resource.Drawable.ic_google_pay_mark, "Make it your default card", "Not the default card"), (Resource.Drawable.icon_warning, "Not available for wallets", "Card not available") },
                rows.Skip(3).Select(w => (w.FindViewById<ImageView>(Resource.Id.wallet_warning_icon)!.Drawable!.SourceResourceId,
                    w.FindViewById<MdsLabel>(Resource.Id.wallet_warning_label)!.Text, w.ContentDescription)));

            linking.SetProps(new WalletLinkingProps.Hidden());
            Assert.Equal(ViewStates.Gone, linking.Visibility);
        }
    }
}
