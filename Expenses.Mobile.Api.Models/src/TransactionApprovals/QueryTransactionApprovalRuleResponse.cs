/*
 * Response that wraps the QueuedJobModel returned for a query request.
 */
namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class QueryTransactionApprovalRuleResponse
    {
        public QueuedJobModel JobModel { get; set; }
    }
}
