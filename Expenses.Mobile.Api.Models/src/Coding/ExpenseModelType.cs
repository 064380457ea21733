/*
 * Expense model kinds numbered 1 and 2, so 0 matches no member.
 */
namespace Expenses.Mobile.Api.Models.Coding;

public enum ExpenseModelType
{
    Card = 1,
    Cash = 2
}
