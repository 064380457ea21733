/*
 * Returns a single count of expense requests.
 */
namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    public class ExpenseRequestsTotal
    {
        public int Total { get; set; }
    }
}
