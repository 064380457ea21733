/*
 * Approval states for card management requests, where the zero default is Pending.
 */
namespace Expenses.Mobile.Api.Models.CardHolderCardManagement.Approvals;

public enum ChcmApprovalStatus
{
    Pending = 0,
    Approved = 1,
    Declined = 2
}
