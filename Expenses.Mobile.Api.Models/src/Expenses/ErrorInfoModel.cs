/*
 * Status message for expenses. It has the same shape as the Coding and ExpenseRequests versions
 * but is a separate type.
 */
namespace Expenses.Mobile.Api.Models.Expenses
{
    public class ErrorInfoModel
    {
        public string Key { get; set; }

        public string Description { get; set; }

        public TransactionStatus Code { get; set; }
    }
}
