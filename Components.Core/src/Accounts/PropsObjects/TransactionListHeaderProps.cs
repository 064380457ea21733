/*
 * Defines the headers in an account's transaction list. Loading holds a DidBecomeVisible callback,
 * and Period holds header text, balance text, a narration phrase and the transactions for that
 * period. Deriving from AccountTransactionListItemProps lets headers sit in the same item arrays
 * as transaction rows.
 */
using System;
using Prirotra;

namespace Components.Core.Features.Accounts.PropsObjects;

public abstract class TransactionListHeaderProps : AccountTransactionListItemProps
{ 
    public sealed class Loading : TransactionListHeaderProps
    {
        public Loading(Action didBecomeVisible)
        {
            DidBecomeVisible = didBecomeVisible.NotNull(nameof(didBecomeVisible));
        }

        public Action DidBecomeVisible { get; }
    }    
    
    public sealed class Period : TransactionListHeaderProps
    {
        public Period(
            string headerText,
            string balanceText,
            string narrationPhrase,
            IVirtualizedArray<AccountTransactionListItemProps> transactions)
        {
            // transactions is stored without NotNull, and AccountTransactions is a public field
            // rather than a get-only property, so it can be reassigned after construction.
            AccountTransactions = transactions;
            HeaderText = headerText.NotNull(nameof(headerText));
            BalanceText = balanceText.NotNull(nameof(balanceText));
            NarrationPhrase = narrationPhrase.NotNull(nameof(narrationPhrase));
        }

        public string HeaderText { get; }
        public string BalanceText { get; }
        public string NarrationPhrase { get; }
        public IVirtualizedArray<AccountTransactionListItemProps> AccountTransactions;
    }
}
