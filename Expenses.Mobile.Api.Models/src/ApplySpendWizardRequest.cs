/*
 * A request to apply a spend wizard to an account, with optional mileage details and question
 * answers.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.Collections.Generic;
    using global::Expenses.Mobile.Api.Models.Mileage;
    using System.ComponentModel.DataAnnotations;

    using ValidationResult = System.ComponentModel.DataAnnotations.ValidationResult;

    public class ApplySpendWizardRequest
    {
        /// <summary>
        /// Required rejects null and, by default, empty or whitespace-only text.
        /// </summary>
        [Required]
        public string AccountNumber { get; set; }

        public List<SpendWizardMileageDetails> MileageDetails { get; set; }

        /// <summary>
        /// An omitted id leaves the int at 0, which this range rejects.
        /// </summary>
        [Range(1, int.MaxValue)]
        public int SpendWizardId { get; set; }

        public List<SpendWizardQuestionValue> SpendWizardQuestionsValues { get; set; }
    }
}
