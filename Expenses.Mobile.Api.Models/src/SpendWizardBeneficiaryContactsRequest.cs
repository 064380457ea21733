/*
 * Pages through beneficiary contacts of one type, from an optional start index with a limit.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.ComponentModel.DataAnnotations;

    using ValidationResult = System.ComponentModel.DataAnnotations.ValidationResult;

    public class SpendWizardBeneficiaryContactsRequest
    {
        /// <summary>
        /// StringLength lets null through, so the search text is optional but capped at 50
        /// characters.
        /// </summary>
        [StringLength(50)]
        public string SearchText { get; set; }

        public ContactType Type { get; set; }

        public int Limit { get; set; }

        public int? StartIndex { get; set; }
    }
}
