/*
 * Renders an account header with the available amount, balance, card digits, an error line and a
 * segmented tab control, all driven by AccountDetailsHeaderProps. The constructor caches every
 * child view. SetProps validates the props and passes them to a SetPropsHelper, whose callback
 * SetPropsImpl sets the common texts and then branches on the props subtype to toggle spinners,
 * amounts and the error line. The tab control is filled once, from the first props with a
 * non-empty tab list, and its selections are forwarded through CallItemSelected to
 * ItemSelectedAction. Dispose unhooks that handler and releases the cached views, and it does this
 * only once.
 */
using System;
using System.Collections.Immutable;
using Android.Content;
using Android.Runtime;
using Android.Util;
using AndroidX.ConstraintLayout.Widget;
using Common.Core.Helpers;
using DisposableExtensions = Common.Core.Helpers.DisposableExtensions;
using Components.Core.Features.Accounts.PropsObjects;
using Components.Droid.Helpers;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;
using Android.Views;
using Android.Widget;

namespace Components.Droid.Features.Accounts
{
    [AndroidXmlAlias("AccountsHeaderComponent")]
    public class HeaderComponent : ConstraintLayout, ISetProps<AccountDetailsHeaderProps>
    {
        /// <summary>
        /// Android calls this (Context, IAttributeSet) overload when it inflates the view from XML.
        /// </summary>
        public HeaderComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Argv.NotNull(context, nameof(context));
            LayoutInflater.From(context: Context).Inflate(Resource.Layout.Accounts_HeaderComponent, root: this);

            _availableAmountLabel = FindViewById<MdsLabel>(Resource.Id.available_amount_label);
            _availableAmount = FindViewById<MdsLabel>(Resource.Id.available_amount);
            _availableProgressBar = FindViewById<ProgressBar>(Resource.Id.available_progress_bar);
            _balanceProgressBar = FindViewById<ProgressBar>(Resource.Id.balance_progress_bar);
            _balanceLabel = FindViewById<MdsLabel>(Resource.Id.balance_label);
            _balance = FindViewById<MdsLabel>(Resource.Id.balance);
            _cardNumberLabel = FindViewById<MdsLabel>(Resource.Id.card_number_label);
            _cardNumber = FindViewById<MdsLabel>(Resource.Id.card_number);
            _errorImage = FindViewById<ImageView>(Resource.Id.header_error_icon);
            _errorLabel = FindViewById<MdsLabel>(Resource.Id.header_error);
            _mdsSegmentedControl = FindViewById<MdsSegmentedControl>(Resource.Id.account_view_control);
            _availableAccessibilityOverlay = FindViewById<AccessibilityOverlay>(Resource.Id.available_accessibility_overlay);
            _balanceAccessibilityOverlay = FindViewById<AccessibilityOverlay>(Resource.Id.balance_accessibility_overlay);
            _cardAccessibilityOverlay = FindViewById<AccessibilityOverlay>(Resource.Id.card_accessibility_overlay);
            _errorAccessibilityOverlay = FindViewById<AccessibilityOverlay>(Resource.Id.error_accessibility_overlay);
            
            // Raises the header by the design system's xsmall size. Turning off clip-to-padding
            // lets children draw into the padding area.
            Elevation = Resources.GetDimension(Resource.Dimension.mds_size_xsmall);
            this.SetClipToPadding(false);
            
            _props = new SetPropsHelper<AccountDetailsHeaderProps>(SetPropsImpl);
        }

        /// <summary>
        /// Null until a caller sets it. CallItemSelected skips the call when it is unset and
        /// otherwise passes on the item object raised by the control.
        /// </summary>
        public Action<object> ItemSelectedAction { get; set; }

        public void SetProps(AccountDetailsHeaderProps newProps)
        {
            Argv.NotNull(arg: newProps, name: nameof(newProps));
            this.EnsureNotDisposed();

            _props.SetProps(newProps);
        }

        /// <summary>
        /// Runs at most once, so later props never replace the items, even when they carry
        /// different tabs. An empty tab list leaves the control uninitialized, so a later props can
        /// still set it up. For example, if the first props has no tabs, nothing happens; if the
        /// second has two tabs, the items are set, the first tab is selected and the handler is
        /// subscribed.
        /// </summary>
        private void InitControl(ImmutableArray<(object, string)> tabs)
        {
            if (_segmentedControlInitialized || tabs.Length == 0) return;
            
            _mdsSegmentedControl.Items = tabs;
            _mdsSegmentedControl.SetSelectedItem(tabs[0].Item1, false);
            // This is the only place the handler is subscribed, and the Dispose override removes
            // it.
            _mdsSegmentedControl.ItemSelected += CallItemSelected;
            _segmentedControlInitialized = true;
        }

        private void SetPropsImpl(AccountDetailsHeaderProps newProps)
        {
            Argv.NotNull(arg: newProps, name: nameof(newProps));
            
            InitControl(newProps.Tabs);
            
            _availableAmountLabel.Text = newProps.AvailableText;
            _balanceLabel.Text = newProps.BalanceText;
            _cardNumberLabel.Text = newProps.CardNumberText;
            _cardNumber.Text = newProps.AccountLastFour;
            _availableAccessibilityOverlay.ContentDescription = newProps.AvailableNarrationPhrase;
            _balanceAccessibilityOverlay.ContentDescription = newProps.BalanceNarrationPhrase;
            _cardAccessibilityOverlay.ContentDescription = newProps.CardNarrationPhrase;

            // Any subtype not matched here gets only the common texts set above, and the
            // visibility stays as earlier props left it.
            switch (newProps)
            {
                // NotLoaded only starts the balance fetch. Spinners, amounts and the error line
                // stay as they were until props of another subtype arrive.
                case AccountDetailsHeaderProps.NotLoaded notLoaded:
                    notLoaded.GetRealtimeBalanceAction();
                    break;
                case AccountDetailsHeaderProps.Loading _:
                    ShowError(false);
                    UpdateLoadingSpinners(true);
                    break;
                case AccountDetailsHeaderProps.Loaded loaded:
                    ShowError(false);
                    UpdateLoadingSpinners(false);
                    _availableAmount.Text = loaded.AvailableAmount;
                    _balance.Text = loaded.AvailableBalance;
                    break;
                // In the error state the amount labels stay visible and show the amounts carried
                // by the error props. The error overlay reads the same message as the label.
                case AccountDetailsHeaderProps.Error error:
                    UpdateLoadingSpinners(false);
                    ShowError(true);
                    _errorLabel.Text = error.ErrorMessage;
                    _availableAmount.Text = error.AvailableAmount;
                    _balance.Text = error.AvailableBalance;
                    _errorAccessibilityOverlay.ContentDescription = error.ErrorMessage;
                    break;
            }
        }

        /// <summary>
        /// Uses Gone rather than Invisible, so the hidden icon and label take no layout space.
        /// </summary>
        private void ShowError(bool showError)
        {
            var visibility = showError ? ViewStates.Visible : ViewStates.Gone;
            _errorImage.Visibility = visibility;
            _errorLabel.Visibility = visibility;
        }
        
        /// <summary>
        /// The spinners and the amount labels are always in opposite states, so while loading a
        /// spinner takes the place of each amount.
        /// </summary>
        private void UpdateLoadingSpinners(bool showLoading)
        {
            var progressBarVisibility = showLoading ? ViewStates.Visible : ViewStates.Gone;
            var labelsVisibility = showLoading? ViewStates.Gone : ViewStates.Visible;
            
            _availableProgressBar.Visibility = progressBarVisibility;
            _balanceProgressBar.Visibility = progressBarVisibility;
            _availableAmount.Visibility = labelsVisibility;
            _balance.Visibility = labelsVisibility;
        }
        
        /// <summary>
        /// The _disposed flag makes a repeated Dispose(true) skip the clean-up, but the base is
        /// still called every time.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!_disposed)
                {
                    DisposableExtensions.CleanlyDispose(ref _availableAmountLabel, null);
                    DisposableExtensions.CleanlyDispose(ref _availableAmount, null);
                    DisposableExtensions.CleanlyDispose(ref _balanceLabel, null);
                    DisposableExtensions.CleanlyDispose(ref _balance, null);
                    DisposableExtensions.CleanlyDispose(ref _cardNumberLabel, null);
                    DisposableExtensions.CleanlyDispose(ref _cardNumber, null);
                    // The handler is removed before the control itself is disposed.
                    _mdsSegmentedControl.ItemSelected -= CallItemSelected;
                    DisposableExtensions.CleanlyDispose(ref _mdsSegmentedControl, null);
                    DisposableExtensions.CleanlyDispose(ref _availableAccessibilityOverlay, null);
                    DisposableExtensions.CleanlyDispose(ref _balanceAccessibilityOverlay, null);
                    DisposableExtensions.CleanlyDispose(ref _cardAccessibilityOverlay, null);
                    _disposed = true;
                }
            }

            base.Dispose(disposing);
        }

        public void CallItemSelected(object o) => ItemSelectedAction?.Invoke(o);

        private readonly SetPropsHelper<AccountDetailsHeaderProps> _props;
        /// <summary>
        /// Set to true once tabs have been pushed into the control, so InitControl does nothing
        /// after that.
        /// </summary>
        private bool _segmentedControlInitialized;
        private MdsLabel _availableAmountLabel;
        private MdsLabel _availableAmount;
        private MdsLabel _balanceLabel;
        private MdsLabel _balance;
        private MdsLabel _cardNumberLabel;
        private MdsLabel _cardNumber;
        private AccessibilityOverlay _availableAccessibilityOverlay;
        private AccessibilityOverlay _balanceAccessibilityOverlay;
        private AccessibilityOverlay _cardAccessibilityOverlay;
        private AccessibilityOverlay _errorAccessibilityOverlay;
        private MdsLabel _errorLabel;
        private MdsSegmentedControl _mdsSegmentedControl;
        private ImageView _errorImage;
        private ProgressBar _availableProgressBar;
        private ProgressBar _balanceProgressBar;
        private bool _disposed;
    }
}
