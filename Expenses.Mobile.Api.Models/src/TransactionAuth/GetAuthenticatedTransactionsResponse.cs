/*
 * Response listing transaction authorizations under SecureTransactions.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.TransactionAuth
{
    public class GetAuthenticatedTransactionsResponse
    {
        public IList<TransactionAuthorization> SecureTransactions { get; set; }
    }
}
