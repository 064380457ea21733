/*
 * Role codes numbered 0 to 9. Approver is 0, so a default-initialized value reads as Approver.
 */
namespace Expenses.Mobile.Api.Models.User;

public enum Role
{
    Approver = 0,
    CanNotDecline = 1,
    IsDeclineDisabled = 2,
    UseAnalytics = 3,
    DisableMultiApprove = 4,
    EnableImageUpload = 5,
    ViewOwnTransactions = 6,
    BasicCashMicroserviceModule = 7,
    CanAttachImagesToTransactions = 8,
    CanUseMobileApp = 9
}
