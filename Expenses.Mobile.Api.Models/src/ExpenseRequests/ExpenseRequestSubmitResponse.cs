/*
 * Wraps the expense request as returned after a submit attempt, including its validation fields.
 */
namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    public class ExpenseRequestSubmitResponse
    {
        public ExpenseRequest ValidationResponse { get; set; }
    }
}
