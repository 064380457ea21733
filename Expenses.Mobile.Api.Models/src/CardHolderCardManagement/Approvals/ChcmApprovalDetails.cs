/*
 * Describes one approval request in detail: approvers still pending, those who have acted and the
 * comments. IsReadonly and IsUserRequester relate the request to the current user.
 */
using JetBrains.Annotations;
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.CardHolderCardManagement.Approvals
{
    public class ChcmApprovalDetails
    {
        [NotNull] public List<PendingApprover> PendingApprovers { get; set; }
        [NotNull] public List<ActionedApprover> ActionedApprovers { get; set; }
        [NotNull] public string Comments { get; set; }
        public bool IsReadonly { get; set; }
        public bool IsUserRequester { get; set; }
    }
}
