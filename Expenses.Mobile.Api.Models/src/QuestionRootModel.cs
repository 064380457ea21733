/*
 * A top-level question. It adds optional billing and source currencies, source country,
 * rated-amount subtype, a dimensions list and a paragraph section to the base question, and it
 * inherits child controls like any other question.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.Collections.Generic;

    public class QuestionRootModel : QuestionModel
    {
        public int? BillingCurrency { get; set; }

        public int? SourceCurrency { get; set; }

        public string SourceCountry { get; set; }

        public SpendWizardRatedAmountSubtype? RateType { get; set; }

        public List<QuestionDimensionModel> Dimensions { get; set; }

        public ParagraphSection? ParagraphSection { get; set; }
    }
}
