namespace Expenses.Mobile.Api.Models.Expenses;

public enum ExpenseStatus
{
    NotSet = 0,
    ToDo = 1,
    PendingApproval = 2,
    Complete = 3
}
