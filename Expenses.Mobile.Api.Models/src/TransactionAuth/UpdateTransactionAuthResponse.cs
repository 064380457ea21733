/*
 * Response carrying a single int result for a transaction auth update.
 */
namespace Expenses.Mobile.Api.Models.TransactionAuth
{
    public class UpdateTransactionAuthResponse
    {
        public int Result { get; set; }
    }
}
