/*
 * Shows a list of wallet entries, or hides itself entirely, depending on the props it receives.
 * Visible props rebuild the container from scratch: each entry is matched by its runtime type to a
 * child component, given its props and appended, so the on-screen order follows the list order.
 * Hidden props only collapse this view and leave the last built children in place until the next
 * Visible props replace them.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Components.Core.Features.Wallet.PropsObjects;
using Components.Droid.Features.Shared;
using Components.Droid.Helpers;
using Common.Core.Exceptions;
using System.IO;

namespace Components.Droid.Features.Wallet
{
    public class WalletLinkingComponent : Component<WalletLinkingProps>
    {
        private LinearLayout _walletsContainer;

        public WalletLinkingComponent(Context context) : base(context)
        {
        }

        public WalletLinkingComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected override int ContentResourceId => Resource.Layout.wallet_linking_component;

        protected override void OnContentViewInflated()
        {
            _walletsContainer = this.RequireChildWithId<LinearLayout>(Resource.Id.wallets_container);
        }

        protected override void SetPropsImpl([NotNull]WalletLinkingProps newProps)
        {
            switch (newProps)
            {
                case WalletLinkingProps.Hidden _:
                    // Gone takes the component out of layout without touching its children.
                    Visibility = ViewStates.Gone;
                    break;
                case WalletLinkingProps.Visible visible:
                    SetupVirtualCards(visible);
                    break;
                default:
                    // Unknown top-level props raise InvalidDataException, while an unknown entry
                    // inside the list raises UnhandledCaseException below.
                    throw new InvalidDataException("Virtual card linking props is invalid");
            }
        }

        private void SetupVirtualCards(WalletLinkingProps.Visible props)
        {
            // Visibility is restored first because earlier Hidden props may have left the
            // component Gone.
            Visibility = ViewStates.Visible;
            CreateCards(props.AvailableWallets);
        }

        private void CreateCards(List<WalletLinkingProps.Wallet> wallets)
        {
            // Clearing first means repeated props replace the entries instead of adding to them;
            // an empty list leaves the container with no children.
            _walletsContainer.RemoveAllViewsInLayout();
            foreach (WalletLinkingProps.Wallet wallet in wallets)
            {
                switch (wallet)
                {
                    case AddToWalletButtonProps addWalletProps :
                        var addView = new WalletAddCardItem(Context);
                        addView.SetProps(addWalletProps);
                        _walletsContainer.AddView(addView);
                        break;
                    case AddToWalletProps addToWalletProps:
                        // Shown as the add-to-wallet button, announced with its button phrase.
                        var addToWalletView = new WalletAddCardItem(Context);
                        // Fresh button props are built from the entry's pressed action and
                        // narration phrase, so both entry kinds end up rendered the same way by
                        // WalletAddCardItem.
                        addToWalletView.SetProps(new AddToWalletButtonProps(addToWalletProps.ButtonPressed!, addToWalletProps.ButtonNarrationPhrase));
                        _walletsContainer.AddView(addToWalletView);
                        break;
                    case OpenWalletProps openProps:
                        var openView = new WalletOpenCardItem(Context);
                        openView.SetProps(openProps);
                        _walletsContainer.AddView(openView);
                        break;
                    case WalletWarningProps warningProps:
                        var warningView = new WalletWarningComponent(Context);
                        warningView.SetProps(warningProps);
                        _walletsContainer.AddView(warningView);
                        break;
                    default:
                        throw new UnhandledCaseException(wallet);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _walletsContainer.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
