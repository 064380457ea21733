/*
 * Models the transaction list as one of three states: LoadingData, Empty, or Transactions holding
 * an array of period headers. The base constructor is protected, so only subclasses create it.
 */
using System.Collections.Immutable;

namespace Components.Core.Features.Accounts.PropsObjects
{
    public abstract class AccountTransactionListProps
    {
        protected AccountTransactionListProps()
        {
        }

        public sealed class LoadingData : AccountTransactionListProps
        {
            public LoadingData()
            {
            }
        }

        public sealed class Empty : AccountTransactionListProps
        {
            public Empty()
            {
            }
        }

        public sealed class Transactions : AccountTransactionListProps
        {
            public Transactions(ImmutableArray<TransactionListHeaderProps> periods)
            {
                Periods = periods;
            }

            public ImmutableArray<TransactionListHeaderProps> Periods { get; }
        }
    }
}
