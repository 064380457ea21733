/*
 * Returns the identifier of the newly created expense request.
 */
namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    public class ExpenseRequestCreateResponse
    {
        public string ExpenseRequestId { get; set; }
    }
}
