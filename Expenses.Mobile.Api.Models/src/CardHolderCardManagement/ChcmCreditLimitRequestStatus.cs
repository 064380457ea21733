/*
 * Credit limit request states spaced ten apart, with None at 0 and one negative member.
 */
namespace Expenses.Mobile.Api.Models.CardHolderCardManagement;

public enum ChcmCreditLimitRequestStatus
{
    None = 0,
    Pending = 10,
    Completed = 20,
    Deleted = 30,
    AproveeRoleNotEnabled = -10
}
