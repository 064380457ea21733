/*
 * Describes one funding account listed in PaymentOptions, using display-only string fields.
 */
namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    public class DynamicFundedAccount
    {
        public string AccountNum { get; set; }
        public string BankName { get; set; }
        public string AccountDisplayName { get; set; }
        public string AccountLastFour { get; set; }
        public string CardTypeDescription { get; set; }
    }
}
