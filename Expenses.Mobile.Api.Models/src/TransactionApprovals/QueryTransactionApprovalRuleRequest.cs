/*
 * Request body for querying a transaction's workflow rule; Comments is required as for decline,
 * and nullable ids let Required reject omissions.
 */
using System.ComponentModel.DataAnnotations;

namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class QueryTransactionApprovalRuleRequest
    {
        [Required]
        public int? WorkflowRule { get; set; }

        [Required]
        public int? ApprovalId { get; set; }

        [Required]
        public string Comments { get; set; }

        [Required]
        public string TransactionRef { get; set; }
    }
}
