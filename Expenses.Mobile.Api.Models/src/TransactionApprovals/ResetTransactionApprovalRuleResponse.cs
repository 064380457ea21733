/*
 * Response that wraps the QueuedJobModel returned for a reset request.
 */
namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class ResetTransactionApprovalRuleResponse
    {
        public QueuedJobModel JobModel { get; set; }
    }
}
