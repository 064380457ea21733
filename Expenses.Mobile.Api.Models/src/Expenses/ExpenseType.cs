/*
 * Card or Cash, numbered 1 and 2 like ExpenseModelType, so 0 matches no member.
 */
namespace Expenses.Mobile.Api.Models.Expenses;

public enum ExpenseType
{
    Card = 1,
    Cash = 2
}
