/*
 * Records one approver who has acted on a request: their name, when they acted, optional notes and
 * the status they set.
 */
using JetBrains.Annotations;
using System;

namespace Expenses.Mobile.Api.Models.CardHolderCardManagement.Approvals
{
    public class ActionedApprover
    {
        [NotNull] public string Forename { get; set; }
        [NotNull] public string Surname { get; set; }
        public DateTime ActionedDate { get; set; }
        public string Notes { get; set; }
        public ChcmApprovalStatus ApprovalStatus { get; set; }
    }
}
