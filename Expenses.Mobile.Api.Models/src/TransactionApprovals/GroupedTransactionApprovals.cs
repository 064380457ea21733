/*
 * A group key with the transaction approval list items gathered under it, without name fields.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class GroupedTransactionApprovals
    {
        public string GroupKey { get; set; }
        public IEnumerable<TransactionApprovalListItem> TransactionApprovals { get; set; }
    }
}
