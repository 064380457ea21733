/*
 * Company-level second-factor settings, where the zero default is Disabled.
 */
namespace Expenses.Mobile.Api.Models.Authentication;

public enum CompanySecondFactor
{
    Disabled = 0,
    Enabled = 1,
    Optional = 2
}
