/*
 * Asks for a wizard's details for given currencies, with an optional card account and source
 * country.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.ComponentModel.DataAnnotations;

    public class SpendWizardDetailsRequest
    {
        [Required]
        public int SpendWizardId { get; set; }

        public string CardAccount { get; set; }

        /// <summary>
        /// The currency codes are plain ints, so an omitted one arrives as 0.
        /// </summary>
        [Required]
        public int SourceCurrency { get; set; }

        [Required]
        public int BillingCurrency { get; set; }

        public string SourceCountry { get; set; }
    }
}
