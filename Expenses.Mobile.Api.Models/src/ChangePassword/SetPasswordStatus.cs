/*
 * Outcome codes for setting a password. Success is 0, and each other member has its own code from
 * 1 to 15, so a default value reads as Success.
 */
namespace Expenses.Mobile.Api.Models.ChangePassword;

public enum SetPasswordStatus
{
    Success = 0,
    GeneralError = 1,
    PreviouslyUsedError = 2,
    MinLengthError = 3,
    MaxLengthError = 4,
    LowercaseCharacterError = 5,
    UppercaseCharacterError = 6,
    NumericCharacterError = 7,
    SpecialCharacterError = 8,
    ComboError = 9,
    ContainsPasswordError = 10,
    RestrictedTextError = 11,
    ContainsUsernameError = 12,
    InvalidCurrentPassword = 13,
    AccountLocked = 14,
    AccountTemporaryLocked = 15
}
