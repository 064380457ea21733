/*
 * Workflow codes that share the values 10, 20, 30, 35 and 130 with ExpenseWorkflowStatus.
 */
namespace Expenses.Mobile.Api.Models.TransactionApprovals;

public enum WorkflowStatus
{
    Queried = 10,
    ApprovalRequired = 20,
    Declined = 30,
    Approved = 35,
    ResponseProvided = 130
}
