/*
 * Lists the payment choices for an expense request: the funding accounts and three support flags
 * that default to false.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    public class PaymentOptions
    {
        public List<DynamicFundedAccount> DynamicFundedAccounts { get; set; }

        public bool SupportSingleUse { get; set; }

        public bool SupportMultiUse { get; set; }

        public bool SupportDcf { get; set; }
    }
}
