/*
 * Two-way filter, where 0 selects Invalid and 1 selects Valid.
 */
namespace Expenses.Mobile.Api.Models.ManualCoding;

public enum ChargeCodeStatusFilter
{
    Invalid = 0,
    Valid = 1
}
