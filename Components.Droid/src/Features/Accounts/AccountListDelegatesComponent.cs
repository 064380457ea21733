/*
 * Shows either a progress bar or the list of delegated employees' accounts, depending on the page
 * state it receives. The constructor inflates the layout, finds both views, and attaches a
 * vertical LinearLayoutManager and the delegates adapter to the list. SetProps validates the input
 * and passes it to a SetPropsHelper built around SetPropsImpl, which switches view visibility on
 * the page state and pushes the delegated employees into the adapter. Dispose releases the two
 * views once.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Common.Core.Helpers;
using Components.Core.Features.Accounts.PropsObjects;
using Prirotra;
using Prirotra.Redux;

namespace Components.Droid.Features.Accounts
{
    public class AccountListDelegatesComponent : ConstraintLayout, ISetProps<AccountsPageProps>
    {
        private readonly AccountListDelegatesAdapter _delegatesAdapter;
        private readonly SetPropsHelper<AccountsPageProps> _propsState;

        private RecyclerView _accountDelegatesList;
        private bool _disposed;
        private ProgressBar _progressBar;

        public AccountListDelegatesComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Android.Views.LayoutInflater.From(Context).Inflate(Resource.Layout.Accounts_DelegatesAccountList, this);
            _progressBar = this.FindViewById<ProgressBar>(Resource.Id.delegates_accounts_list_progress_bar);
            _accountDelegatesList = this.FindViewById<RecyclerView>(Resource.Id.account_delegates_list);
            // A RecyclerView lays out no rows without a layout manager, so this must be set before
            // the list can show anything.
            _accountDelegatesList.SetLayoutManager(new LinearLayoutManager(context));
            _delegatesAdapter = new AccountListDelegatesAdapter();
            _accountDelegatesList.SetAdapter(_delegatesAdapter);
            _propsState = new SetPropsHelper<AccountsPageProps>(SetPropsImpl);
        }

        public void SetProps(AccountsPageProps newProps)
        {
            newProps.NotNull(nameof(newProps));
            // This check runs after the null check, so a disposed component fails here instead of
            // touching released views.
            this.EnsureNotDisposed();
            _propsState.SetProps(newProps);
        }

        private void SetPropsImpl(AccountsPageProps newProps)
        {
            // Any page state other than these four leaves both views as they were.
            switch (newProps)
            {
                case AccountsPageProps.Empty _:
                    _progressBar.Visibility = ViewStates.Gone;
                    _accountDelegatesList.Visibility = ViewStates.Gone;
                    break;
                case AccountsPageProps.Loading _:
                    _progressBar.Visibility = ViewStates.Visible;
                    _accountDelegatesList.Visibility = ViewStates.Gone;
                    break;
                case AccountsPageProps.AccountsList accountsList:
                    _progressBar.Visibility = ViewStates.Gone;
                    // Both list states feed the same adapter, and only the source of
                    // DelegatedEmployees differs. The adapter is filled before the list is made
                    // visible.
                    _delegatesAdapter.SetProps(accountsList.DelegatedEmployees);
                    _accountDelegatesList.Visibility = ViewStates.Visible;
                    break;
                case AccountsPageProps.RealtimeBalanceError realtimeBalanceError:
                    _progressBar.Visibility = ViewStates.Gone;
                    _delegatesAdapter.SetProps(realtimeBalanceError.DelegatedEmployees);
                    _accountDelegatesList.Visibility = ViewStates.Visible;
                    break;
            }
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls skip the view cleanup, while base.Dispose
            // still runs every time.
            if (disposing && !_disposed)
            {
                DisposableExtensions.CleanlyDispose(ref _progressBar, null);
                DisposableExtensions.CleanlyDispose(ref _accountDelegatesList, null);
                _disposed = true;
            }

            base.Dispose(disposing);
        }
    }
}
