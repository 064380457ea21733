/*
 * Response that wraps the QueuedJobModel returned for an approve request.
 */
namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class ApproveTransactionApprovalRuleResponse
    {
        public QueuedJobModel JobModel { get; set; }
    }
}
