/*
 * SaveQueuedJob starts as a new QueuedJobModel, so it is non-null unless reassigned.
 */
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.Transactions
{
    public class ResponseForCompleteTransaction
    {
        [NotNull]
        public QueuedJobModel SaveQueuedJob { get; set; } = new QueuedJobModel();
    }
}
