namespace Expenses.Mobile.Api.Models.Expenses;

public enum ExpenseFilterStatus
{
    ToDo = 0,
    PendingApproval = 1,
    Complete = 2
}
