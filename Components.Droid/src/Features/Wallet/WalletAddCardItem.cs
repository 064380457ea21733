/*
 * Wallet list item with an add button that passes taps on that button to the props' ButtonPressed
 * callback. Its layout is inflated through the Component base from ContentResourceId, and the
 * button is looked up once inflation finishes. Setting props registers this object as the button's
 * click listener and sets the button's narration, which must not be empty.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Components.Core.Features.Wallet.PropsObjects;
using Components.Droid.Features.Shared;
using Components.Droid.Helpers;
using static Prirotra.Argv;

namespace Components.Droid.Features.Wallet
{
    public class WalletAddCardItem : Component<AddToWalletButtonProps>, View.IOnClickListener
    {
        private System.Action? _action;
        private View? _button;

        public WalletAddCardItem(Context context) : base(context) { }
        public WalletAddCardItem(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>
        /// Resource id of the layout that the Component base inflates.
        /// </summary>
        protected override int ContentResourceId => Resource.Layout.wallet_linking_add_item;
        /// <summary>
        /// Reads Props when the tap happens, so the callback from the latest props runs; a null
        /// callback does nothing.
        /// </summary>
        public void OnClick(View v) => Props.ButtonPressed?.Invoke();

        protected override void OnContentViewInflated()
        {
            // Every instance receives the same wallet_add_item id.
            Id = Resource.Id.wallet_add_item;
            // Throws if the layout has no wallet_add_button, so the button field is set before any
            // props arrive.
            _button = this.RequireChildWithId<View>(Resource.Id.wallet_add_button);
        }
        
        protected override void SetPropsImpl(AddToWalletButtonProps newProps)
        {
            // The listener is this object on every call, so setting it again only replaces it with
            // itself.
            _button!.SetOnClickListener(this);
            // Throws if the narration phrase is null or empty.
            _button.ContentDescription = NotNullOrEmpty(newProps.NarrationPhrase, nameof(newProps.NarrationPhrase));
        }
        
        protected override void Dispose(bool disposing)
        {
            // The base is disposed first, then the button is disposed and its reference cleared.
            base.Dispose(disposing);
            if (disposing)
            {
                DisposableExtensions.SafeDispose(this, ref _button);
            }
        }
    }
}
