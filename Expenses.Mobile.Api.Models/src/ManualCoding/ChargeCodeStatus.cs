/*
 * Charge code states, where the zero default is Inactive and Valid is 2.
 */
namespace Expenses.Mobile.Api.Models.ManualCoding;

public enum ChargeCodeStatus
{
    Inactive = 0,
    InvalidCodeCombination = 1,
    Valid = 2
}
