/*
 * Asks for expense transactions by status; LastExpenseId may be null, so a request can start
 * without a previous id.
 */
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.Expenses
{
    public class ExpenseTransactionListRequest
    {
        public ExpenseFilterStatus ExpenseStatus { get; set; }

        [CanBeNull] public string LastExpenseId { get; set; }
    }
}
