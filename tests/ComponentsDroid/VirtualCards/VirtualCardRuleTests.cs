/*
 * Checks the transitions the virtual card components must get right when one state follows
 * another. The spinners of an earlier page state are switched off, a NotLoaded header fetches
 * without clearing what is shown, and a card that loses authorisation is covered again. Each test
 * sets up a first state, applies a second, and reads the resulting views by resource id. The tests
 * reuse the layout helper of VirtualCardDetailsPageTests and the factories of VirtualCardProps.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Components.Core.Features.VirtualCards.PropsObjects;
using Components.Core.Features.Wallet.PropsObjects;
using Components.Droid.ControlHelpers.Paging;
using Components.Droid.Features.VirtualCards;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.Loading;
using Xunit;
using static Expenses.Tests.ComponentsDroid.VirtualCards.VirtualCardProps;
using Resource = Components.Droid.Resource;

namespace Expenses.Tests.ComponentsDroid.VirtualCards
{
    public class VirtualCardRuleTests
    {
        [Fact]
        public void EachPageStateSwitchesOffTheSpinnersOfTheStateBefore()
        {
            var host = TestHost.Start();
            var page = host.Show<VirtualCardDetailsPageComponent>(VirtualCardDetailsPageTests.Xml(nameof(VirtualCardDetailsPageComponent)));
            // The card is authorised and the wallet hidden. The same sections are fed to
            // LoadingCardData, so only the page state changes between the two SetProps calls.
            var loaded = Loaded(Authorized(), new WalletLinkingProps.Hidden());
            var cardDataLoading = host.Find<MdsLoading>(Resource.Id.card_data_loading);

            page.SetProps(new VirtualCardDetailsPageProps.LoadingCardData(loaded.HeaderProps, loaded.CardDetailsProps, loaded.VirtualCardTypeProps,
                loaded.RequestDetailsProps, loaded.WalletLinkingProps, "Loading card details"));
            // Going from LoadingCardData straight to Loaded must both stop the card-data spinner
            // and hide it.
            page.SetProps(loaded);

            Assert.Equal((ViewStates.Gone, false), (cardDataLoading.Visibility, cardDataLoading.Loading));
            Assert.Equal(ViewStates.Visible, host.Find<View>(Resource.Id.card_type_component).Visibility);
            // A hidden wallet section stays hidden when the loaded sections are shown.
            Assert.Equal(ViewStates.Gone, host.Find<View>(Resource.Id.wallet_linking_component).Visibility);

            // Back to Loading with a loading header: the page spinner runs again, the loaded
            // sections are gone, and the header's own progress bar shows because its props are in
            // the Loading state.
            page.SetProps(new VirtualCardDetailsPageProps.Loading(HeaderLoading()));

            Assert.True(host.Find<MdsLoading>(Resource.Id.loading_indicator).Loading);
            Assert.Equal(ViewStates.Gone, host.Find<View>(Resource.Id.card_type_component).Visibility);
            Assert.Equal(ViewStates.Visible, host.Find<ProgressBar>(Resource.Id.available_progress_bar).Visibility);
        }

        [Fact]
        public void HeaderNotLoadedFetchesAndLeavesTheShownStateAsItWas()
        {
            var header = TestHost.Start().Show<VirtualCardHeaderComponent>(VirtualCardDetailsPageTests.Xml(nameof(VirtualCardHeaderComponent)));
            var fetches = 0;
            // The header starts in Error so the test can show that the following NotLoaded props
            // run the fetch without clearing the message or the alert colour.
            header.SetProps(HeaderError("80.00", "Could not refresh the amount"));

            header.SetProps(NotLoaded(() => fetches++));

            Assert.Equal(1, fetches);
            Assert.Equal(ViewStates.Visible, header.FindViewById<MdsLabel>(Resource.Id.header_error)!.Visibility);
            Assert.Equal(("80.00", MdsLabelColor.TextAlert), (header.FindViewById<MdsLabel>(Resource.Id.available_amount)!.Text, header.FindViewById<MdsLabel>(Resource.Id.available_amount)!.Color));
        }

        [Fact]
        public void LosingAuthorisationCoversTheCardAgainAndTheButtonRetrieves()
        {
            var card = TestHost.Start().Show<CardDetailsComponent>(VirtualCardDetailsPageTests.Xml(nameof(CardDetailsComponent)));
            var button = card.FindViewById<MdsButton>(Resource.Id.context_button)!;
            var blur = card.FindViewById<FrameLayout>(Resource.Id.blurred_card)!;
            int retrieved = 0, copied = 0;
            button.PerformClick(); // no props yet: ignored

            // Authorised first, then idle past the fade, then Unauthorised. The blur must come
            // back visible at full alpha, not left where the fade ended.
            card.SetProps(Authorized(() => copied++));
            Looper.MainLooper.Idle(350);
            card.SetProps(Unauthorized(() => retrieved++));

            Assert.Equal((ViewStates.Visible, 1f), (blur.Visibility, blur.Alpha));
            Assert.Equal(ViewStates.Invisible, card.FindViewById<FlipViewControl>(Resource.Id.flip_view)!.Visibility);
            Assert.Equal(ViewStates.Invisible, card.FindViewById<PagerControl>(Resource.Id.pager)!.Visibility);
            Assert.Equal("Show card details", button.Text);
            // The click runs only the new retrieve action; the copy action of the authorised props
            // is no longer attached.
            button.PerformClick();
            Assert.Equal((1, 0), (retrieved, copied));
        }
    }
}
