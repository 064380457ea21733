/*
 * Lays out the virtual card details page and switches it between three props states. Loading shows
 * only the header and a page-wide spinner group. LoadingCardData fills every child component like
 * Loaded does, then adds a separate spinner over the card data. Loaded fills the header, card
 * details, card type, request details and wallet linking components, and hides both spinners.
 * Child views are looked up once after inflation, and each state hands its sub-props down through
 * the children's SetProps.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;
using Components.Core.Features.VirtualCards.PropsObjects;
using Components.Droid.Features.Shared;
using Components.Droid.Features.VirtualCards.Internal;
using Components.Droid.Features.Wallet;
using Components.Droid.Helpers;
using Prirotra;
using Prirotra.MobileDesignSystem.Android.Loading;
using JetBrains.Annotations;
using TextUtils = Prirotra.TextUtils;

namespace Components.Droid.Features.VirtualCards
{
    [UsedImplicitly]
    public class VirtualCardDetailsPageComponent
        : RelativeLayoutComponent<VirtualCardDetailsPageProps>
    {
        protected override int ContentResourceId => Resource.Layout.virtual_card_detail_page_content;

        VirtualCardHeaderComponent? _headerComponent;
        CardDetailsComponent? _cardDetailsComponent;
        MdsLoading? _cardDataLoading;
        Group? _loadingGroup;
        Group? _loadedGroup;
        MdsLoading? _loadingIndicator;
        VirtualCardType? _cardTypeComponent;
        RequestDetailsComponent? _requestDetailsComponent;
        WalletLinkingComponent? _walletLinkingComponent;

        public VirtualCardDetailsPageComponent(
            Context context,
            IAttributeSet attrs
        ) : base(context, attrs)
        {
        }

        public VirtualCardDetailsPageComponent(Context context) : base(context)
        {
        }

        /// <summary>
        /// RequireViewById is expected to fail if the layout is missing any of these IDs, rather
        /// than leave a field null.
        /// </summary>
        protected override void OnContentViewInflated()
        {
            _headerComponent = RequireViewById<VirtualCardHeaderComponent>(Resource.Id.header_component);
            _cardDetailsComponent = RequireViewById<CardDetailsComponent>(Resource.Id.card_details_component);
            _cardTypeComponent = RequireViewById<VirtualCardType>(Resource.Id.card_type_component);
            _requestDetailsComponent = RequireViewById<RequestDetailsComponent>(Resource.Id.request_details_component);
            _walletLinkingComponent = RequireViewById<WalletLinkingComponent>(Resource.Id.wallet_linking_component);
            _loadingIndicator = RequireViewById<MdsLoading>(Resource.Id.loading_indicator);
            _cardDataLoading = RequireViewById<MdsLoading>(Resource.Id.card_data_loading);
            _loadingGroup = RequireViewById<Group>(Resource.Id.loading_group);
            _loadedGroup = RequireViewById<Group>(Resource.Id.loaded_group);
        }

        protected override void SetPropsImpl(VirtualCardDetailsPageProps newProps)
        {
            // During page loading, only the header gets props; the other children keep whatever
            // they last showed, hidden inside the loaded group.
            void Loading(VirtualCardDetailsPageProps.Loading loading)
            {
                _headerComponent!.SetProps(loading.HeaderProps);
                DisplayPageLoading(true);
                DisplayCardLoading(false);
            }

            // LoadingCardData is handled as a kind of Loaded, since it is passed to Loaded
            // directly.
            void LoadingCardData(VirtualCardDetailsPageProps.LoadingCardData loadingCardData)
            {
                // Loaded hides the card spinner, so it must run before the spinner is shown again;
                // the reverse order would leave the spinner hidden.
                Loaded(loadingCardData);
                DisplayCardLoading(true);
                // Gives screen readers a phrase for the card-data spinner while it is visible.
                _cardDataLoading!.AccessibilityText = loadingCardData.LoadingNarrationPhrase;
            }

            void Loaded(VirtualCardDetailsPageProps.Loaded loaded)
            {
                _headerComponent!.SetProps(loaded.HeaderProps);
                _cardDetailsComponent!.SetProps(loaded.CardDetailsProps);
                _cardTypeComponent!.SetProps(loaded.VirtualCardTypeProps);
                _requestDetailsComponent!.SetProps(loaded.RequestDetailsProps);
                _walletLinkingComponent!.SetProps(loaded.WalletLinkingProps);
                DisplayPageLoading(false);
                DisplayCardLoading(false);
            }

            // The loading and loaded groups are always opposite: true shows the spinner group and
            // hides content, and false does the reverse.
            void DisplayPageLoading(bool loading)
            {
                _loadingGroup!.Visibility = loading ? ViewStates.Visible : ViewStates.Gone;
                _loadedGroup!.Visibility = loading ? ViewStates.Gone : ViewStates.Visible;
                _loadingIndicator!.Loading = loading;
            }

            // Gone rather than Invisible, so the hidden spinner takes no layout space; its Loading
            // flag follows visibility.
            void DisplayCardLoading(bool loading)
            {
                _cardDataLoading!.Visibility = loading ? ViewStates.Visible : ViewStates.Gone;
                _cardDataLoading!.Loading = loading;
            }

            // Props of any other subtype match no case and leave the page unchanged.
            switch (newProps)
            {
                case VirtualCardDetailsPageProps.Loading loading:
                    Loading(loading);
                    break;

                case VirtualCardDetailsPageProps.LoadingCardData loadingCardData:
                    LoadingCardData(loadingCardData);
                    break;

                case VirtualCardDetailsPageProps.Loaded loaded:
                    Loaded(loaded);
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.SafeDispose(ref _headerComponent);
                this.SafeDispose(ref _cardDetailsComponent);
                this.SafeDispose(ref _loadingGroup);
                this.SafeDispose(ref _loadedGroup);
                this.SafeDispose(ref _loadingIndicator);
                this.SafeDispose(ref _cardTypeComponent);
                this.SafeDispose(ref _requestDetailsComponent);
                this.SafeDispose(ref _walletLinkingComponent);
                this.SafeDispose(ref _cardDataLoading);
            }

            base.Dispose(disposing);
        }
    }
}
