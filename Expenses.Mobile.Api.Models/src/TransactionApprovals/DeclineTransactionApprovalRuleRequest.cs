/*
 * Request body for declining a transaction's workflow rule; unlike approve, Comments is also
 * required, and nullable ids let Required reject omissions.
 */
using System.ComponentModel.DataAnnotations;

namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class DeclineTransactionApprovalRuleRequest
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
