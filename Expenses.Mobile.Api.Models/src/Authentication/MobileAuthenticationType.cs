/*
 * Mobile sign-in methods, where Unknown is the zero default.
 */
namespace Expenses.Mobile.Api.Models.Authentication;

public enum MobileAuthenticationType
{
    Unknown = 0,
    Password = 1,
    Pin = 2,
    QrCode = 3,
    Biometric = 4
}
