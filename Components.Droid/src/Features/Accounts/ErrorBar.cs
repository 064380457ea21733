/*
 * Shows a realtime-balance error row with a retry button, filled in from RealtimeBalanceError
 * props. The constructor inflates the layout and caches its child views. SetProps checks its
 * argument and that the view is still alive, then passes the props to a SetPropsHelper whose
 * callback, SetPropsImpl, copies the texts onto the views and registers this view as the button's
 * click listener. A click reads the props back from the helper and runs their retry action.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;
using Components.Core.Features.Accounts.PropsObjects;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;
using JetBrains.Annotations;

namespace Components.Droid.Features.Accounts
{
    public class ErrorBar : ConstraintLayout, ISetProps<AccountsPageProps.RealtimeBalanceError>, View.IOnClickListener
    {
        public ErrorBar(Context context, IAttributeSet attrs) : base(context: context, attrs: attrs)
        {
            Argv.NotNull(context, nameof(context));

            LayoutInflater.From(context: Context).Inflate(Resource.Layout.Accounts_ErrorBar, root: this);
            // Full parent width, with the height sized to the inflated content.
            LayoutParameters = new MarginLayoutParams(width: LayoutParams.MatchParent, height: LayoutParams.WrapContent);
            _errorLabel = FindViewById<MdsLabel>(Resource.Id.error_label);
            _retryButton = FindViewById<MdsButton>(Resource.Id.retry_button);
            _errorBarMessageOverlay = FindViewById<AccessibilityOverlay>(Resource.Id.error_bar_overlay);
            _props = new SetPropsHelper<AccountsPageProps.RealtimeBalanceError>(SetPropsImpl);
        }

        /// <summary>
        /// Clicks can only arrive after SetPropsImpl has run, because that is where the listener is
        /// attached, so the helper holds props by then. The clicked view argument is not used.
        /// </summary>
        public void OnClick([CanBeNull] View v)
        {
            _props.Props.RetryLoadingRealtimeBalanceAction();
        }

        public void SetProps(AccountsPageProps.RealtimeBalanceError newProps)
        {
            Argv.NotNull(newProps, nameof(newProps));
            this.EnsureNotDisposed();

            _props.SetProps(newProps);
        }

        private void SetPropsImpl(AccountsPageProps.RealtimeBalanceError newProps)
        {
            Argv.NotNull(arg: newProps, name: nameof(newProps));

            _errorLabel.Text = newProps.ErrorText;
            _retryButton.Text = newProps.RetryLabel;
            // Screen readers get the narration phrase from the overlay, and that phrase can differ
            // from the visible error text.
            _errorBarMessageOverlay.ContentDescription = newProps.NarrationPhrase;
            _retryButton.SetOnClickListener(this);
        }

        private readonly SetPropsHelper<AccountsPageProps.RealtimeBalanceError> _props;
        private AccessibilityOverlay _errorBarMessageOverlay;
        private MdsLabel _errorLabel;
        private MdsButton _retryButton;
    }
}
