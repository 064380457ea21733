/*
 * User setting keys, where NotSet is the zero default.
 */
namespace Expenses.Mobile.Api.Models.User;

public enum UserSettingEnum
{
    NotSet = 0,
    ShowMobileApprovalsIfEmpty = 1
}
