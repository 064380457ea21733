/*
 * Shows a swipe-to-refresh list of accounts, with a progress bar for the first load, and switches
 * between four page states taken from AccountsPageProps. The constructor inflates the layout,
 * gives the RecyclerView a vertical LinearLayoutManager and an AccountListAdapter, hooks the swipe
 * gesture to RefreshAccountList and creates one CancellationTokenSource for the component's life.
 * SetPropsImpl sets visibility and refresh state per state and stores the refresh action that
 * state supplies. A swipe then calls that stored action with the shared token. Dispose cancels the
 * token, so refreshes already started see cancellation, and unhooks the swipe handler.
 */
using System;
using System.Threading;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using Common.Core.Helpers;
using Components.Core.Features.Accounts.PropsObjects;
using Components.Droid.Helpers;
using Prirotra;
using Prirotra.Redux;

namespace Components.Droid.Features.Accounts
{
    public class AccountListComponent : ConstraintLayout, ISetProps<AccountsPageProps>
    {
        private readonly AccountListAdapter _accountListAdapter;
        private readonly SetPropsHelper<AccountsPageProps> _propsState;
        private RecyclerView _accountList;
        private SwipeRefreshLayout _accountListRefreshLayout;
        /// <summary>
        /// One source for the whole component; every refresh receives its token, and it is
        /// cancelled only in Dispose.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        private bool _disposed;
        private ProgressBar _progressBar;
        /// <summary>
        /// Replaced on each props update; the Loading state sets it to null.
        /// </summary>
        private Action<CancellationToken> _refreshAccountsAction;

        public AccountListComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Android.Views.LayoutInflater.From(Context).Inflate(Resource.Layout.Accounts_AccountList, this);

            _progressBar = FindViewById<ProgressBar>(Resource.Id.ProgressBar);

            _accountList = FindViewById<RecyclerView>(Resource.Id.account_list);
            // Vertical and not reversed, so the first account is at the top.
            _accountList.SetLayoutManager(new LinearLayoutManager(context, LinearLayoutManager.Vertical, false));
            _accountListAdapter = new AccountListAdapter();
            _accountList.SetAdapter(_accountListAdapter);

            _accountListRefreshLayout = FindViewById<SwipeRefreshLayout>(Resource.Id.account_list_swipe_refresh_layout);
            // Unsubscribed again in Dispose through the CleanlyDispose callback.
            _accountListRefreshLayout.Refresh += RefreshAccountList;

            _propsState = new SetPropsHelper<AccountsPageProps>(SetPropsImpl);
            _cancellationTokenSource = new CancellationTokenSource();
        }

        public void SetProps(AccountsPageProps newProps)
        {
            newProps.NotNull(nameof(newProps));

            // Runs after the null check, so a null argument is reported as ArgumentNullException
            // even when disposed.
            this.EnsureNotDisposed();

            _propsState.SetProps(newProps);
        }

        private void SetPropsImpl(AccountsPageProps newProps)
        {
            // The switch has no default case, so props of any other subtype leave the view
            // unchanged.
            switch (newProps)
            {
                case AccountsPageProps.Loading loadingProps:
                    // IsInitializing true shows the progress bar, hides the list and disables
                    // swiping; false (a reload with data on screen) keeps the list visible,
                    // enables the layout and shows its refresh spinner.
                    _accountList.Visibility = loadingProps.IsInitializing ? ViewStates.Gone : ViewStates.Visible;
                    _progressBar.Visibility = loadingProps.IsInitializing ? ViewStates.Visible : ViewStates.Gone;
                    _accountListRefreshLayout.Enabled = !loadingProps.IsInitializing;
                    _accountListRefreshLayout.Refreshing = !loadingProps.IsInitializing;
                    _refreshAccountsAction = null;
                    break;
                // Both list and progress bar are hidden, but swiping stays enabled so the user can
                // request a new load.
                case AccountsPageProps.Empty emptyProps:
                    _progressBar.Visibility = ViewStates.Gone;
                    _accountList.Visibility = ViewStates.Gone;
                    _accountListRefreshLayout.Enabled = true;
                    _refreshAccountsAction = emptyProps.RefreshAccountsAction;
                    _accountListRefreshLayout.Refreshing = false;
                    break;
                case AccountsPageProps.AccountsList accountsProps:
                    _progressBar.Visibility = ViewStates.Gone;
                    // The adapter ignores an array equal to the one it already holds; otherwise it
                    // stores it and redraws all rows.
                    _accountListAdapter.SetProps(accountsProps.Accounts);
                    _accountList.Visibility = ViewStates.Visible;
                    _accountListRefreshLayout.Refreshing = false;
                    _accountListRefreshLayout.Enabled = true;
                    _refreshAccountsAction = accountsProps.RefreshAccountsAction;
                    _accountListRefreshLayout.Refreshing = false;
                    break;
                // An error state still carries accounts, which are shown exactly as in the
                // AccountsList state.
                case AccountsPageProps.RealtimeBalanceError errorProps:
                    _progressBar.Visibility = ViewStates.Gone;
                    _accountListAdapter.SetProps(errorProps.Accounts);
                    _accountList.Visibility = ViewStates.Visible;
                    _accountListRefreshLayout.Refreshing = false;
                    _accountListRefreshLayout.Enabled = true;
                    _refreshAccountsAction = errorProps.RefreshAccountsAction;
                    break;
            }
        }

        private void RefreshAccountList(object sender, System.EventArgs e)
        {
            // Every refresh receives the token of the component-wide source.
            _refreshAccountsAction(_cancellationTokenSource.Token);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                // Cancelled before disposal so tokens already handed to refresh actions observe
                // cancellation; a disposed source could not be cancelled afterwards.
                _cancellationTokenSource.Cancel();
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _cancellationTokenSource, null);
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _progressBar, null);
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _accountList, null);
                // The callback detaches the swipe handler from the layout.
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _accountListRefreshLayout, layout => layout.Refresh -= RefreshAccountList);
                _disposed = true;
            }
            base.Dispose(disposing);
        }
    }
}
