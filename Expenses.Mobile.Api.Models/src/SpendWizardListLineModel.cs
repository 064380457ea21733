/*
 * One line of the spend wizard list. It holds the id, title, description, optional sort order,
 * optional billing and source currencies, home and source countries, field type strings, and
 * custom and favourite flags, none of them validated here.
 */
namespace Expenses.Mobile.Api.Models
{
    public class SpendWizardListLineModel
    {
        public int SpendWizardId { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public int? SortOrder { get; set; }

        public int? BillingCurrency { get; set; }

        public int? SourceCurrency { get; set; }

        public string HomeCountry { get; set; }

        public string SourceCountry { get; set; }

        public string[] FieldTypes { get; set; }

        public bool IsCustomSpendWizard { get; set; }

        public bool IsFavorite { get; set; }
    }
}
