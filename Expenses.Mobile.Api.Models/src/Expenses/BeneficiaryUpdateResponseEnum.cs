/*
 * Beneficiary update outcomes, where a zero default reads as Success.
 */
namespace Expenses.Mobile.Api.Models.Expenses;

public enum BeneficiaryUpdateResponseEnum
{
    Success = 0,
    UnAuthorised = 1,
    Error = 2
}
