/*
 * Returns the id of the cash expense that was created.
 */
namespace Expenses.Mobile.Api.Models.CashExpense
{
    public class CashExpenseCreateResponse
    {
        public string CashExpenseId {get; set;}
    }
}
