/*
 * Filters and pages a list of expense requests; StartIndex may be null, and Limit is 0 if not set.
 */
namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    public class ExpenseRequestsListRequest
    {
        public string EmployeeNumber { get; set; }

        public int Limit { get; set; }

        public int? StartIndex { get; set; }

        public ExpenseRequestStatusFilter StatusFilter { get; set; }
    }
}
