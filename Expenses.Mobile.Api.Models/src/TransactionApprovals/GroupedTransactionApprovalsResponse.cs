/*
 * Set of grouped transaction approvals; HasMore flags that more results exist beyond this set.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class GroupedTransactionApprovalsResponse
    {
        public bool HasMore { get; set; }
        public IEnumerable<GroupedTransactionApprovals> GroupedTransactionApprovals { get; set; }
    }
}
