using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    /// <summary>
    /// Contains a list of transaction approvals, paged if applicable.
    /// </summary>
    public class TransactionApprovalList
    {
        /// <summary>
        /// May hold only one page of items.
        /// </summary>
        public IEnumerable<TransactionApprovalListItem> ListItems { get; set; }
    }
}
