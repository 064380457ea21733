/*
 * Shows an account's credit limit section. Depending on which props case arrives, it shows a
 * loading spinner, an edit button, a pending-request card or none of these. Views are found once
 * in the constructor. Each SetProps call goes through SetPropsHelper into SetPropsImpl, which
 * resets the overlay narration, fills the account header for the ChcmEnabled case and then sets
 * visibility for the matching case. The component listens to its own edit button, and a click acts
 * only while the current props are the None case; the NotLoaded case starts its load action on a
 * background task.
 */
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.View;
using Components.Core.Features.Chcm;
using Components.Droid.Helpers;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.TitledLabel;
using Prirotra.Redux;
using Resource = _Microsoft.Android.Resource.Designer.Resource;

namespace Components.Droid.Features.Chcm
{
    public class CreditLimitDetailsComponent : ConstraintLayout, ISetProps<CreditLimitDetailsProps>, View.IOnClickListener
    {
        /// <summary>
        /// Wraps SetPropsImpl and keeps the latest props, which OnClick reads back to find the edit
        /// action.
        /// </summary>
        private readonly SetPropsHelper<CreditLimitDetailsProps> _props;
        private AccessibilityOverlay _accessibilityOverlay = default!;
        private MdsTitledLabel? _accountCreditLimit;
        private MdsLabel? _accountManagementLabel;
        private MdsLabel _pendingCreditLimitTitle = default!;
        private MdsLabel _pendingCreditLimit = default!;
        private MdsLabel? _descriptionLabel;
        private MdsLabel? _createdOnLabel;
        private MdsCard? _cardView;
        private ProgressBar? _creditLimitProgressBar;
        private bool _disposed;
        private MdsButton? _editCreditLimitButton;
        private MdsButton? _viewCreditLimitButton;
        private MdsTag? _pendingTag;

        public CreditLimitDetailsComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Prirotra.Argv.NotNull(context, nameof(context));
            // Inflating into this attaches the layout as its children, so the FindViewById calls
            // below must come after it to find anything.
            LayoutInflater.From(context).Inflate(Resource.Layout.credit_limit_details, this);
            _accountManagementLabel = FindViewById<MdsLabel>(Resource.Id.account_management_label);
            _accountCreditLimit = FindViewById<MdsTitledLabel>(Resource.Id.credit_limit);
            _editCreditLimitButton = FindViewById<MdsButton>(Resource.Id.edit_credit_limit);
            // The component itself is the listener, so the edit button's clicks arrive in OnClick;
            // Dispose clears the listener before releasing the button.
            _editCreditLimitButton!.SetOnClickListener(this);
            _creditLimitProgressBar = FindViewById<ProgressBar>(Resource.Id.credit_limit_loading);
            _cardView = FindViewById<MdsCard>(Resource.Id.credit_limit_card);
            _pendingCreditLimitTitle = FindViewById<MdsLabel>(Resource.Id.credit_limit_card_title)!;
            _pendingCreditLimit = FindViewById<MdsLabel>(Resource.Id.credit_limit_card_pending_credit_limit)!;
            _pendingTag = FindViewById<MdsTag>(Resource.Id.credit_limit_card_pending_badge);
            _descriptionLabel = FindViewById<MdsLabel>(Resource.Id.credit_limit_card_description);
            _createdOnLabel = FindViewById<MdsLabel>(Resource.Id.credit_limit_card_created_date);
            _viewCreditLimitButton = FindViewById<MdsButton>(Resource.Id.credit_limit_view_credit_limit);
            _accessibilityOverlay = FindViewById<AccessibilityOverlay>(Resource.Id.credit_limit_card_accessibility)!;
            _props = new SetPropsHelper<CreditLimitDetailsProps>(SetPropsImpl);
        }

        public void OnClick(View? v)
        {
            // Clicks are ignored for every case other than None, including before any props have
            // been set.
            if (_props.Props is CreditLimitDetailsProps.None none)
            {
                none.EditCreditLimitAction();
            }
        }

        public void SetProps(CreditLimitDetailsProps newProps)
        {
            Prirotra.Argv.NotNull(newProps, nameof(newProps));
            this.EnsureNotDisposed();

            _props.SetProps(newProps);
        }

        private void SetPropsImpl(CreditLimitDetailsProps newProps)
        {
            Prirotra.Argv.NotNull(newProps, nameof(newProps));
            // Cleared on every update so that a narration phrase from an earlier Pending update
            // does not linger; only the Pending branch sets it again.
            _accessibilityOverlay.ContentDescription = null;

            // This check is separate from the chain below. A props object that matches it gets its
            // header texts set, and the chain still applies visibility if the same object also
            // matches one of its cases.
            if (newProps is CreditLimitDetailsProps.ChcmEnabled enabledProps)
            {
                // Marks the account management label as an accessibility heading, so screen
                // readers announce it as one.
                ViewCompat.SetAccessibilityHeading(_accountManagementLabel, true);
                _accountManagementLabel!.Text = enabledProps.AccountManagementText;
                _accountCreditLimit!.SetText(enabledProps.CreditLimitText, enabledProps.CreditLimit);
            }

            // At most one branch of this chain runs per update, and a props type that matches none
            // of them leaves all visibility unchanged.
            if (newProps is CreditLimitDetailsProps.Loading)
            {
                _creditLimitProgressBar!.Visibility = ViewStates.Visible;
                _cardView!.Visibility = ViewStates.Gone;
                _editCreditLimitButton!.Visibility = ViewStates.Gone;
            }
            else if (newProps is CreditLimitDetailsProps.None noneProps)
            {
                _creditLimitProgressBar!.Visibility = ViewStates.Gone;
                _cardView!.Visibility = ViewStates.Gone;
                _editCreditLimitButton!.Visibility = ViewStates.Visible;
                _editCreditLimitButton!.Text = noneProps.EditCreditLimitText;
            }
            else if (newProps is CreditLimitDetailsProps.UnauthorisedApproveeRole)
            {
                _creditLimitProgressBar!.Visibility = ViewStates.Gone;
                _cardView!.Visibility = ViewStates.Gone;
                _editCreditLimitButton!.Visibility = ViewStates.Gone;
            }
            else if (newProps is CreditLimitDetailsProps.NotLoaded notLoadedProps)
            {
                _creditLimitProgressBar!.Visibility = ViewStates.Gone;
                _cardView!.Visibility = ViewStates.Gone;
                _editCreditLimitButton!.Visibility = ViewStates.Gone;
                // The load action runs on a thread-pool task and is not awaited, so SetPropsImpl
                // returns at once with the spinner, card and button all hidden.
                Task.Run(() => notLoadedProps.LoadAction());
            }
            else if (newProps is CreditLimitDetailsProps.Pending pendingProps)
            {
                _creditLimitProgressBar!.Visibility = ViewStates.Gone;
                // Only this case shows the card, and it fills every card label. The narration
                // phrases become content descriptions, so screen readers announce them for the
                // tag, the description and the card overlay.
                _cardView!.Visibility = ViewStates.Visible;
                _editCreditLimitButton!.Visibility = ViewStates.Gone;
                _pendingCreditLimitTitle.Text = pendingProps.CardTitle;
                _pendingCreditLimit.Text = pendingProps.PendingCreditLimit;
                _pendingTag!.Text = pendingProps.PendingTag;
                _pendingTag.ContentDescription = pendingProps.RequestStatusNarrationPhrase;
                _descriptionLabel!.Text = pendingProps.Description;
                _descriptionLabel.ContentDescription = pendingProps.RequestNameNarrationPhrase;
                _createdOnLabel!.Text = pendingProps.CreatedOn;
                _viewCreditLimitButton!.Text = pendingProps.ViewButtonText;
                _accessibilityOverlay.ContentDescription = pendingProps.CardHeaderNarrationPhrase;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The _disposed flag makes a repeated call skip the child teardown, while the base
            // Dispose still runs every time.
            if (disposing && !_disposed)
            {
                DisposableExtensions.SafeDispose(ref _accountCreditLimit);
                DisposableExtensions.SafeDispose(ref _accountManagementLabel);
                _editCreditLimitButton!.SetOnClickListener(null);
                DisposableExtensions.SafeDispose(ref _editCreditLimitButton);
                DisposableExtensions.SafeDispose(ref _creditLimitProgressBar);
                DisposableExtensions.SafeDispose(ref _cardView);
                DisposableExtensions.SafeDispose(ref _pendingCreditLimitTitle);
                DisposableExtensions.SafeDispose(ref _pendingCreditLimit);
                DisposableExtensions.SafeDispose(ref _pendingTag);
                DisposableExtensions.SafeDispose(ref _descriptionLabel);
                DisposableExtensions.SafeDispose(ref _createdOnLabel);
                DisposableExtensions.SafeDispose(ref _viewCreditLimitButton);
                DisposableExtensions.SafeDispose(ref _accessibilityOverlay);
                _disposed = true;
            }

            base.Dispose(disposing);
        }
    }
}
