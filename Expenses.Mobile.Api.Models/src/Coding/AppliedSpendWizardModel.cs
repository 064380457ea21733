/*
 * Describes one spend wizard already applied to an item, with its question and help text and two
 * optional amounts.
 */
namespace Expenses.Mobile.Api.Models.Coding
{
    public class AppliedSpendWizardModel
    {
        public int SpendWizardId { get; set; }

        public int SpendWizardNum { get; set; }

        public string TextQuestion { get; set; }

        public string TextHelp { get; set; }

        /// <summary>
        /// Both amounts are nullable, so null means no amount was supplied, which is distinct from
        /// zero.
        /// </summary>
        public decimal? SourceAmount { get; set; }

        public decimal? BillingAmount { get; set; }
    }
}
