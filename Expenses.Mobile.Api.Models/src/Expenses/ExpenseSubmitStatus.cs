/*
 * Submission readiness states, where None is the zero default.
 */
namespace Expenses.Mobile.Api.Models.Expenses;

public enum ExpenseSubmitStatus
{
    None = 0,
    ReadyToSubmit = 1,
    InformationRequired = 2
}
