/*
 * Template check results, numbered 0 to 3 in declaration order.
 */
namespace Expenses.Mobile.Api.Models.Expenses;

public enum CodingTemplateValidationResult
{
    UpdateTransactionLines = 0,
    DestroyTransactionLines,
    NotCompatible,
    SplitTransactionLine
}
