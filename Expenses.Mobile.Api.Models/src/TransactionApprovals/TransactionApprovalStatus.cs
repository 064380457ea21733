namespace Expenses.Mobile.Api.Models.TransactionApprovals;

public enum TransactionApprovalStatus
{
    Todo = 0,
    Pending = 1,
    Done = 2
}
