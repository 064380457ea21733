/*
 * Shows the virtual card header: available amount, spend limit, date range, and an error line that
 * appears when the available amount fails to load. Every update first writes the labels and
 * narrations that all header states share, then switches on the props subtype. NotLoaded only
 * invokes the action that requests the real-time available amount, leaving spinner and error views
 * as they were. Loading swaps the amount for a progress bar. Loaded shows the amount. Error shows
 * an amount in alert colour with an icon and a message. ShowError and UpdateLoadingSpinners are
 * the only code that toggles these views.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Components.Core.Features.VirtualCards.PropsObjects;
using Components.Droid.Features.Shared;
using Components.Droid.Helpers;
using JetBrains.Annotations;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.TitledLabel;

namespace Components.Droid.Features.VirtualCards
{
    public class VirtualCardHeaderComponent : Component<VirtualCardHeaderProps>
    {
        MdsLabel? _availableAmountLabel;
        MdsLabel? _availableAmount;
        MdsLabel? _spendLimitLabel;
        MdsLabel? _spendLimitAmount;
        MdsLabel? _errorLabel;
        ImageView? _errorImage;
        ProgressBar? _availableProgressBar;
        MdsTitledLabel? _dateRange;
        AccessibilityOverlay? _availableAccessibilityOverlay;
        AccessibilityOverlay? _spendLimitAccessibilityOverlay;

        public VirtualCardHeaderComponent(Context context) : base(context)
        {
        }

        public VirtualCardHeaderComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected override int ContentResourceId => Resource.Layout.virtual_card_header_component;

        protected override void OnContentViewInflated()
        {
            // Child lookups go through the RequireChildWithId helper, once per inflation.
            _availableAmountLabel = this.RequireChildWithId<MdsLabel>(Resource.Id.available_amount_label);
            _availableAmount = this.RequireChildWithId<MdsLabel>(Resource.Id.available_amount);
            _availableProgressBar = this.RequireChildWithId<ProgressBar>(Resource.Id.available_progress_bar);
            _spendLimitLabel = this.RequireChildWithId<MdsLabel>(Resource.Id.spend_limit_label);
            _spendLimitAmount = this.RequireChildWithId<MdsLabel>(Resource.Id.spend_limit_amount);
            _errorImage = this.RequireChildWithId<ImageView>(Resource.Id.header_error_icon);
            _errorLabel = this.RequireChildWithId<MdsLabel>(Resource.Id.header_error);
            _dateRange = this.RequireChildWithId<MdsTitledLabel>(Resource.Id.date_range);
            _availableAccessibilityOverlay = this.RequireChildWithId<AccessibilityOverlay>(Resource.Id.available_accessibility_overlay);
            _spendLimitAccessibilityOverlay = this.RequireChildWithId<AccessibilityOverlay>(Resource.Id.spend_limit_accessibility_overlay);
        }

        protected override void SetPropsImpl(VirtualCardHeaderProps newProps)
        {
            _availableAmountLabel!.Text = newProps.AvailableLabel;
            _spendLimitLabel!.Text = newProps.SpendLimitLabel;
            _spendLimitAmount!.Text = newProps.SpendLimitAmount;
            // The date range is shown as a titled label, with the title and value passed
            // separately.
            _dateRange!.SetText(newProps.DateRangeLabel, newProps.DateRange);
            // The overlays carry the narration, so screen readers hear a phrase instead of the raw
            // label texts.
            _availableAccessibilityOverlay!.ContentDescription = newProps.AvailableNarration;
            _spendLimitAccessibilityOverlay!.ContentDescription = newProps.SpendLimitNarration;
            _dateRange!.ContentDescription = newProps.DateRangeNarration;

            switch (newProps)
            {
                case VirtualCardHeaderProps.NotLoaded notLoaded:
                    // Runs on every update that carries NotLoaded, so repeated NotLoaded props
                    // invoke the action again each time.
                    notLoaded.GetRealtimeAvailableAmountAction();
                    break;

                case VirtualCardHeaderProps.Loading:
                    ShowError(false);
                    UpdateLoadingSpinners(true);
                    break;

                case VirtualCardHeaderProps.Loaded loaded:
                    ShowError(false);
                    UpdateLoadingSpinners(false);
                    // The available amount text is set only in Loaded and Error; Loading keeps the
                    // old text behind the progress bar.
                    _availableAmount!.Text = loaded.AvailableAmount;
                    break;

                case VirtualCardHeaderProps.Error error:
                    // UpdateLoadingSpinners(false) makes the amount visible again, so the
                    // error-coloured amount actually shows.
                    UpdateLoadingSpinners(false);
                    ShowError(true);
                    _errorLabel!.Text = error.ErrorMessage;
                    _availableAmount!.Text = error.AvailableAmount;
                    break;
            }
        }

        /// <summary>
        /// For example, true makes the icon and message visible and colours the amount with the
        /// alert colour; false hides both and restores the primary colour.
        /// </summary>
        void ShowError(bool showError)
        {
            var visibility = showError ? ViewStates.Visible : ViewStates.Gone;
            _availableAmount!.Color = showError ? MdsLabelColor.TextAlert : MdsLabelColor.TextPrimary;

            _errorImage!.Visibility = visibility;
            _errorLabel!.Visibility = visibility;
        }

        /// <summary>
        /// The progress bar and the amount always have opposite visibility: true shows the bar and
        /// removes the amount, and false does the reverse.
        /// </summary>
        void UpdateLoadingSpinners(bool showLoading)
        {
            var progressBarVisibility = showLoading ? ViewStates.Visible : ViewStates.Gone;
            var availableAmountVisibility = showLoading ? ViewStates.Gone : ViewStates.Visible;

            _availableProgressBar!.Visibility = progressBarVisibility;
            _availableAmount!.Visibility = availableAmountVisibility;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.SafeDispose(ref _availableAmountLabel);
                this.SafeDispose(ref _availableAmount);
                this.SafeDispose(ref _spendLimitLabel);
                this.SafeDispose(ref _spendLimitAmount);
                this.SafeDispose(ref _errorLabel);
                this.SafeDispose(ref _errorImage);
                this.SafeDispose(ref _availableProgressBar);
                this.SafeDispose(ref _dateRange);
                this.SafeDispose(ref _availableAccessibilityOverlay);
                this.SafeDispose(ref _spendLimitAccessibilityOverlay);
            }

            base.Dispose(disposing);
        }
    }
}
