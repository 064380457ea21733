/*
 * Employee second-factor channels. Disabled is -1, so a default value of 0 reads as App.
 */
namespace Expenses.Mobile.Api.Models.Authentication;

public enum EmployeeSecondFactor
{
    Disabled = -1,
    App = 0,
    Email = 1,
    Mobile = 2,
    Sms = 3
}
