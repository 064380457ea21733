/*
 * Audit event kinds with explicit codes, where Unknown is the zero default. The members are not
 * declared in numeric order: VrOther is 9 and LoginFailed is 8.
 */
namespace Expenses.Mobile.Api.Models.Audit;

public enum AuditType
{
    Unknown = 0,
    LoginWithPassword = 1,
    LoginWithPin = 2,
    LoginWithQrCode = 3,
    LoginWithBioMetrics = 4,
    Logout = 5,
    VrApproved = 6,
    VrDeclined = 7,
    VrOther = 9,
    LoginFailed = 8,
    RegisterBiometric = 10,
    DeregisterBiometric = 11
}
