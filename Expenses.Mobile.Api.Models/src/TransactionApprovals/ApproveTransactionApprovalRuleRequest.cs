/*
 * Request body for approving a transaction's workflow rule; the nullable ints let Required reject
 * an omitted id instead of accepting 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class ApproveTransactionApprovalRuleRequest
    {
        [Required]
        public int? WorkflowRule { get; set; }

        [Required]
        public int? ApprovalId { get; set; }

        [Required]
        public string TransactionRef { get; set; }
    }
}
