/*
 * One group of spend request approval list items under a group key, with a first and last name for
 * the group.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class GroupedSpendRequestApprovals
    {
        public string GroupKey { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public IEnumerable<SpendRequestApprovalListItem> SpendRequestApprovals { get; set; }
    }
}
