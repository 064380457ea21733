/*
 * Per-transaction settings; currently holds only RetainOldCoding.
 */
namespace Expenses.Mobile.Api.Models.Transactions
{
    public class TransactionSettings
    {
        public bool RetainOldCoding { get; set; }
    }
}
