/*
 * Lookup key for mileage details: question id, transaction id, wizard id and wizard number, each
 * marked required.
 */
using System.ComponentModel.DataAnnotations;

namespace Expenses.Mobile.Api.Models.Mileage
{
    public class GetSpendWizardMileageDetailsRequest
    {
        [Required]
        public int MileageQuestionId { get; set; }
        [Required]
        public string TransactionId { get; set; }
        [Required]
        public int SpendWizardId { get; set; }
        [Required]
        public int SpendWizardNum { get; set; }
    }
}
