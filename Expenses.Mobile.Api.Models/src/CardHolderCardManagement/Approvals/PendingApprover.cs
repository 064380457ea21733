/*
 * Names an approver who has not yet acted; ChcmApprovalDetails lists these in PendingApprovers.
 */
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.CardHolderCardManagement.Approvals
{
    public class PendingApprover
    {
        [NotNull] public string Forename { get; set; }
        [NotNull] public string Surname { get; set; }
    }
}
