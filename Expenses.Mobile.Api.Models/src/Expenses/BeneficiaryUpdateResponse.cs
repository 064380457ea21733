/*
 * Result of a beneficiary update: a success flag plus a status value.
 */
namespace Expenses.Mobile.Api.Models.Expenses
{
    public class BeneficiaryUpdateResponse
    {
        public bool IsSuccessful { get; set; }
        public BeneficiaryUpdateResponseEnum Status { get; set; }
    }
}
