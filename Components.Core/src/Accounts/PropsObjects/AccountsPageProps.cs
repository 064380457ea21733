/*
 * Describes the accounts page as one of four sealed states over an abstract base: Loading, Empty,
 * RealtimeBalanceError and AccountsList. The base keeps what every state shares: the delegates
 * flag, the tab titles, and the empty-view, splash-page and name-screening props. The two states
 * that show accounts carry the virtualized account rows and the delegated employees. The error
 * state adds the error text, the retry label and callback, and flags for whether accounts or
 * delegates failed. Empty, the error state and AccountsList also carry a refresh callback that
 * takes a CancellationToken.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Threading;
using Components.Core.Features.Shared;
using Components.Core.Features.Wallet.PropsObjects;
using Prirotra;

namespace Components.Core.Features.Accounts.PropsObjects;

public abstract class AccountsPageProps
{
    /// <summary>
    /// IsInitializing is the only extra member; unlike the other three states, Loading has no
    /// refresh callback.
    /// </summary>
    public sealed class Loading : AccountsPageProps
    {
        public Loading(
            bool isInitializing,
            bool delegatesEnabled,
            List<string> accountListTabs,
            EmptyViewProps emptyViewProps,
            SplashPageProps splashPageProps,
            NameScreeningProps nameScreeningProps)
            : base(
                delegatesEnabled,
                accountListTabs,
                emptyViewProps,
                splashPageProps,
                nameScreeningProps)
        {
            IsInitializing = isInitializing;
        }
        
        public bool IsInitializing { get; }
    }

    /// <summary>
    /// refreshAccountsAction is stored as given, with no NotNull check.
    /// </summary>
    public sealed class Empty : AccountsPageProps
    {
        public Empty(
            bool delegatesEnabled,
            List<string> accountListTabs,
            EmptyViewProps emptyViewProps,
            SplashPageProps splashPageProps,
            Action<CancellationToken> refreshAccountsAction,
            NameScreeningProps nameScreeningProps)
            : base(
                delegatesEnabled,
                accountListTabs,
                emptyViewProps,
                splashPageProps,
                nameScreeningProps)
        {
            RefreshAccountsAction = refreshAccountsAction;
        }

        public Action<CancellationToken> RefreshAccountsAction { get; }
    }

    /// <summary>
    /// Holds the same account rows and delegated employees as AccountsList, plus the error and
    /// retry members. RtbAccountsError and RtbAccountDelegatesError are separate flags, so either
    /// list, both or neither can be flagged.
    /// </summary>
    public sealed class RealtimeBalanceError : AccountsPageProps
    {
        public RealtimeBalanceError(
            IVirtualizedArray<AccountListItemProps> accounts,
            ImmutableArray<AccountDelegatedEmployeeProps> delegatedEmployees,
            string errorText,
            string retryLabel,
            Action retryLoadingRealtimeBalanceAction,
            string narrationPhrase,
            bool delegatesEnabled,
            List<string> accountListTabs,
            EmptyViewProps emptyViewProps,
            bool rtbAccountsError,
            bool rtbAccountDelegatesError,
            SplashPageProps splashPageProps,
            NameScreeningProps nameScreeningProps,
            Action<CancellationToken> refreshAccountsAction)
            : base(
                delegatesEnabled,
                accountListTabs,
                emptyViewProps,
                splashPageProps,
                nameScreeningProps)
        {
            Accounts = accounts.NotNull(nameof(accounts));
            // These four reference members go through NotNull, while delegatedEmployees, the flags
            // and refreshAccountsAction are stored as given.
            NarrationPhrase = narrationPhrase.NotNull(nameof(narrationPhrase)); 
            ErrorText = errorText.NotNull(nameof(errorText));
            RetryLabel = retryLabel.NotNull(nameof(retryLabel));
            RetryLoadingRealtimeBalanceAction = retryLoadingRealtimeBalanceAction.NotNull(nameof(retryLoadingRealtimeBalanceAction));
            // Unlike tabs in the header props, delegatedEmployees gets no IsInitialized check, and
            // a default ImmutableArray value has no backing array.
            DelegatedEmployees = delegatedEmployees;
            RtbAccountsError = rtbAccountsError;
            RtbAccountDelegatesError = rtbAccountDelegatesError;
            RefreshAccountsAction = refreshAccountsAction;
        }

        public IVirtualizedArray<AccountListItemProps> Accounts { get; }
        public ImmutableArray<AccountDelegatedEmployeeProps> DelegatedEmployees { get; }
        public string ErrorText { get; }
        public string RetryLabel { get; }
        public Action RetryLoadingRealtimeBalanceAction { get; }
        public string NarrationPhrase { get; }
        public bool RtbAccountDelegatesError { get; }
        public bool RtbAccountsError { get; }
        public Action<CancellationToken> RefreshAccountsAction { get; }
    }

    public sealed class AccountsList : AccountsPageProps
    {
        public AccountsList(
            IVirtualizedArray<AccountListItemProps> accounts,
            ImmutableArray<AccountDelegatedEmployeeProps> delegatedEmployees,
            bool delegatesEnabled,
            List<string> accountListTabs,
            EmptyViewProps emptyViewProps,
            SplashPageProps splashPageProps,
            Action<CancellationToken> refreshAccountsAction,
            NameScreeningProps nameScreeningProps)
            : base(
                delegatesEnabled,
                accountListTabs,
                emptyViewProps,
                splashPageProps,
                nameScreeningProps)
        {
            // Only accounts goes through NotNull in this state.
            Accounts = accounts.NotNull(nameof(accounts));
            DelegatedEmployees = delegatedEmployees;
            RefreshAccountsAction = refreshAccountsAction;
        }
        
        public IVirtualizedArray<AccountListItemProps> Accounts { get; }
        public ImmutableArray<AccountDelegatedEmployeeProps> DelegatedEmployees { get; }
        public Action<CancellationToken> RefreshAccountsAction { get; }
    }

    /// <summary>
    /// Protected on an abstract class, so pages are built only through the four nested states; none
    /// of these arguments is checked.
    /// </summary>
    protected AccountsPageProps(
        bool delegatesEnabled,
        List<string> accountListTabs,
        EmptyViewProps emptyViewProps,
        SplashPageProps splashPageProps,
        NameScreeningProps nameScreeningProps)
    {
        DelegatesEnabled = delegatesEnabled;
        // The List is stored by reference, so changes the caller later makes to it show through
        // AccountListTabs, and code holding the props can change it as well.
        AccountListTabs = accountListTabs;
        EmptyViewProps = emptyViewProps;
        SplashPageProps = splashPageProps;
        NameScreeningProps = nameScreeningProps;
    }
    
    public bool DelegatesEnabled { get; }
    public List<string> AccountListTabs { get; }
    public EmptyViewProps EmptyViewProps { get; }
    public SplashPageProps SplashPageProps { get; }
    public NameScreeningProps NameScreeningProps { get; }
}
