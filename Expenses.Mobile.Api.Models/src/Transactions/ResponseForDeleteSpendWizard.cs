/*
 * DeleteQueuedJob starts as a new QueuedJobModel, so it is non-null unless reassigned.
 */
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.Transactions
{
    public class ResponseForDeleteSpendWizard
    {
        [NotNull]
        public QueuedJobModel DeleteQueuedJob { get; set; } = new QueuedJobModel();
    }
}
