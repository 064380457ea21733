/*
 * Checks the wallet linking component's rules beyond the plain case. Each new Visible replaces the
 * rows and undoes an earlier Hidden. An open row without a displayed-as text hides that label and
 * re-links its constraints. Entries the component cannot fully show throw, and disposing clears
 * the component's handle. Open and Visible are short builders for the props, and OtherWallet is a
 * wallet type the component has no case for.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;
using Common.Core.Exceptions;
using Components.Core.Features.Wallet.PropsObjects;
using Components.Droid.Features.Wallet;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Xunit;
using static Expenses.Tests.ComponentsDroid.Wallet.WalletLinkingTests;
using Resource = Components.Droid.Resource;

namespace Expenses.Tests.ComponentsDroid.Wallet
{
    public class WalletRuleTests
    {
        private sealed record OtherWallet : WalletLinkingProps.Wallet;

        /// <summary>
        /// The null-forgiving operator lets the theory pass null for displayedAs.
        /// </summary>
        private static OpenWalletProps Open(string addedToDevice, string? displayedAs) =>
            new(DeviceType.Phone, addedToDevice, displayedAs!, "Open", "Added to this phone", () => { });

        private static WalletLinkingProps.Visible Visible(params WalletLinkingProps.Wallet[] wallets) => new(new List<WalletLinkingProps.Wallet>(wallets));

        [Fact]
        public void NewPropsReplaceTheRowsAndVisibleUndoesHidden()
        {
            var linking = TestHost.Start().Show<WalletLinkingComponent>(Xml);
            // Two rows, then Hidden, then one row: the single-row assertion shows the first props'
            // rows are not kept next to the new one.
            linking.SetProps(Visible(Open("Added to this phone", null), Open("Added to this watch", null)));
            linking.SetProps(new WalletLinkingProps.Hidden());

            linking.SetProps(Visible(Open("Added to this watch", null)));

            Assert.Equal(ViewStates.Visible, linking.Visibility);
            var row = Assert.Single(Rows(linking));
            Assert.Equal("Added to this watch", row.FindViewById<MdsLabel>(Resource.Id.wallet_title)!.Text);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        public void OpenItemHidesAnAbsentDisplayedAsAndConnectsTheGroupToTheDivider(string? displayedAs)
        {
            var linking = TestHost.Start().Show<WalletLinkingComponent>(Xml);
            // The first props fill the displayed-as label, so the test shows that later props
            // without one hide it again.
            linking.SetProps(Visible(Open("Added to this phone", "Shown as Visa 4444")));

            linking.SetProps(Visible(Open("Added to this phone", displayedAs)));

            var row = Rows(linking)[0];
            Assert.Equal(ViewStates.Gone, row.FindViewById<MdsLabel>(Resource.Id.wallet_displayed_as)!.Visibility);
            ConstraintLayout.LayoutParams Constraints(int id) => (ConstraintLayout.LayoutParams)row.FindViewById<View>(id)!.LayoutParameters!;
            // Without the label, the accessibility group's bottom is constrained to the bottom
            // divider's top, and the divider's top to the group's bottom.
            Assert.Equal((Resource.Id.divider_bottom, Resource.Id.accessibility_group),
                (Constraints(Resource.Id.accessibility_group).BottomToTop, Constraints(Resource.Id.divider_bottom).TopToBottom));
        }

        /// <summary>
        /// Three refused entries: an empty addedToDevice gives ArgumentException, a warning type
        /// value the component does not handle gives ArgumentOutOfRangeException, and an unknown
        /// wallet record gives UnhandledCaseException.
        /// </summary>
        public static TheoryData<WalletLinkingProps.Wallet, Type> RefusedWallets => new()
        {
            { Open("", "Shown as Visa 4444"), typeof(ArgumentException) },
            { new WalletWarningProps("Not available", "Card not available", (WalletWarningProps.WarningType)7), typeof(ArgumentOutOfRangeException) },
            { new OtherWallet(), typeof(UnhandledCaseException) },
        };

        [Theory]
        [MemberData(nameof(RefusedWallets))]
        public void RefusesAWalletItCannotShowInFull(WalletLinkingProps.Wallet wallet, Type error)
        {
            var linking = TestHost.Start().Show<WalletLinkingComponent>(Xml);

            // IsAssignableFrom also accepts a subclass of the expected exception. Record.Exception
            // returns null when nothing throws, which fails the check.
            Assert.IsAssignableFrom(error, Record.Exception(() => linking.SetProps(Visible(wallet))));
        }

        [Fact]
        public void DisposingReleasesTheComponentItself()
        {
            var linking = TestHost.Start().Show<WalletLinkingComponent>(Xml);

            linking.Dispose();

            Assert.Equal(IntPtr.Zero, linking.Handle);
        }
    }
}
