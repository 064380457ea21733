/*
 * Workflow codes with explicit, gapped values. No member is 0, so a default value is undefined.
 * The codes 10, 20, 30, 35 and 130 also appear in WorkflowStatus.
 */
namespace Expenses.Mobile.Api.Models.Expenses;

public enum ExpenseWorkflowStatus
{
    InformationRequired = 10,
    ApprovalRequired = 20,
    Declined = 30,
    Approved = 35,
    TransactionModified = 100,
    ApprovalStatusChanged = 120,
    CommentsSubmitted = 130,
    ApprovedAutomated = 140,
    SelectedApproverChanged = 150
}
