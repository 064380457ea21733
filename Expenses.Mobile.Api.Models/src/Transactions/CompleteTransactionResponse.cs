/*
 * Result of completing a transaction: a success flag plus a job model that may be null.
 */
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.Transactions
{
    public class CompleteTransactionResponse
    {
        [CanBeNull]
        public QueuedJobModel JobModel { get; set; }
        public bool IsSuccessful { get; set; }
    }
}
