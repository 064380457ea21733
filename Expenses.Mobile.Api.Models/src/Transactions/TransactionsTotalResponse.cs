/*
 * Response carrying the count of transactions requiring attention.
 */
namespace Expenses.Mobile.Api.Models.Transactions
{
    public class TransactionsTotalResponse
    {
        public int TransactionsRequiringAttentionCount { get; set; }
    }
}
