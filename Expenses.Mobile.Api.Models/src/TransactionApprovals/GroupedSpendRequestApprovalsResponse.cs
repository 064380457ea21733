/*
 * Set of grouped spend request approvals; HasMore flags that more results exist beyond this set.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class GroupedSpendRequestApprovalsResponse
    {
        public bool HasMore { get; set; }
        public IEnumerable<GroupedSpendRequestApprovals> GroupedSpendRequestApprovals { get; set; }
    }
}
