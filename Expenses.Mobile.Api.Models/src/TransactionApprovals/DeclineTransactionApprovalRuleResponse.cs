/*
 * Response that wraps the QueuedJobModel returned for a decline request.
 */
namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class DeclineTransactionApprovalRuleResponse
    {
        public QueuedJobModel JobModel { get; set; }
    }
}
