/*
 * Renders one wallet entry for a card already added to the device: a title, an open button and an
 * optional displayed-as line, with a narration phrase on an accessibility overlay that groups
 * them. When props arrive, the texts are set, this component becomes the button's click listener,
 * and the constraint layout holding the displayed-as label is re-linked so the overlay and the
 * bottom divider close up when that line is absent. Clicks run the current props' ButtonPressed
 * action, if there is one.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using Components.Core.Features.Wallet.PropsObjects;
using Components.Droid.Features.Shared;
using Common.Core.Helpers;
using Prirotra.MobileDesignSystem.Android;
using Components.Droid.Helpers;
using Prirotra;
using AView = Android.Views.View;

namespace Components.Droid.Features.Wallet
{
    public class WalletOpenCardItem : Component<OpenWalletProps>, AView.IOnClickListener
    {
        private AccessibilityOverlay _accessibilityGroup;
        private System.Action _action;
        private MdsButton _button;
        private MdsLabel _displayedAs;
        private MdsLabel _title;

        public WalletOpenCardItem(Context context) : base(context)
        {
        }

        public WalletOpenCardItem(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected override int ContentResourceId => Resource.Layout.wallet_linking_open_item;

        public void OnClick(AView v)
        {
            // Reads Props at click time, so the latest props decide the action; a null
            // ButtonPressed makes the click do nothing.
            Props.ButtonPressed?.Invoke();
        }

        protected override void OnContentViewInflated()
        {
            // Each item built here gets the same fixed id, so several open items in one container
            // share it.
            Id = Resource.Id.wallet_open_item;
            _title = this.RequireChildWithId<MdsLabel>(Resource.Id.wallet_title);
            _displayedAs = this.RequireChildWithId<MdsLabel>(Resource.Id.wallet_displayed_as);
            _button = this.RequireChildWithId<MdsButton>(Resource.Id.open_button);
            _accessibilityGroup = this.RequireChildWithId<AccessibilityOverlay>(Resource.Id.accessibility_group);
        }

        protected override void SetPropsImpl(OpenWalletProps newProps)
        {
            _title.Text = Argv.NotNullOrEmpty(newProps.AddedToDeviceText, nameof(newProps.AddedToDeviceText));
            _button.Text = Argv.NotNullOrEmpty(newProps.OpenButtonText, nameof(newProps.OpenButtonText));
            // Setting the listener on every props change is harmless because it replaces the
            // previous one with this same instance.
            _button.SetOnClickListener(this);

            // The displayed-as label's parent is cast to ConstraintLayout, and the cast throws for
            // any other parent type. Its constraints are cloned, edited and then applied back in
            // one step.
            var constraintLayout = (ConstraintLayout) _displayedAs.Parent;
            var constraints = new ConstraintSet();
            constraints.Clone(constraintLayout);
            // With null or empty displayed-as text, the label goes Gone and the overlay's bottom
            // and the divider's top are tied directly to each other, closing the gap. Otherwise
            // the label sits between them, with the overlay ending at its top and the divider
            // starting at its bottom.
            if (newProps.DisplayedAsText == null || StringHelper.IsEmpty(newProps.DisplayedAsText))
            {
                constraints.SetVisibility(Resource.Id.wallet_displayed_as, ConstraintSet.Gone);
                constraints.Connect(Resource.Id.accessibility_group, ConstraintSet.Bottom, Resource.Id.divider_bottom, ConstraintSet.Top, 0);
                constraints.Connect(Resource.Id.divider_bottom, ConstraintSet.Top, Resource.Id.accessibility_group, ConstraintSet.Bottom, 0);
            }
            else
            {
                constraints.SetVisibility(Resource.Id.wallet_displayed_as, ConstraintSet.Visible);
                _displayedAs.Text = newProps.DisplayedAsText;
                constraints.Connect(Resource.Id.accessibility_group, ConstraintSet.Bottom, Resource.Id.wallet_displayed_as, ConstraintSet.Top, 0);
                constraints.Connect(Resource.Id.divider_bottom, ConstraintSet.Top, Resource.Id.wallet_displayed_as, ConstraintSet.Bottom, 0);
            }
            // The visibility and connection edits above take effect only here, when the edited set
            // is applied to the layout.
            constraints.ApplyTo(constraintLayout);
            _accessibilityGroup.ContentDescription = Argv.NotNullOrEmpty(newProps.GroupNarrationPhrase, nameof(newProps.GroupNarrationPhrase));
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                this.SafeDispose(ref _title);
                this.SafeDispose(ref _button);
                this.SafeDispose(ref _displayedAs);
                this.SafeDispose(ref _accessibilityGroup);
            }
        }
    }
}
