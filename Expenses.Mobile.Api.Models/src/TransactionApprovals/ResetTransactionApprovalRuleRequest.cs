/*
 * Request body for resetting a transaction's workflow rule; unlike the other rule requests its ids
 * are plain ints, so an omitted id binds as 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class ResetTransactionApprovalRuleRequest
    {
        [Required]
        public int WorkflowRule { get; set; }

        [Required]
        public int ApprovalId { get; set; }

        [Required]
        public string TransactionRef { get; set; }
    }
}
