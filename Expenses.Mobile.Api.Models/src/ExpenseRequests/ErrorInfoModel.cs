/*
 * Status message for expense requests. It has the same shape as the Coding and Expenses versions
 * but is a separate type.
 */
namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    public class ErrorInfoModel
    {
        public string Key { get; set; }

        public string Description { get; set; }

        public TransactionStatus Code { get; set; }
    }
}
