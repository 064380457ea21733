/*
 * Describes a spend wizard offered for an expense, with its number, question text and help text.
 */
namespace Expenses.Mobile.Api.Models
{
    using global::Expenses.Mobile.Api.Models.User;

    public class ExpenseSpendWizardModel
    {
        public int SpendWizardId { get; set; }

        public int SpendWizardNum { get; set; }

        public string TextQuestion { get; set; }

        public string TextHelp { get; set; }

        /// <summary>
        /// Both amounts are nullable, so a wizard can be listed without either amount known.
        /// </summary>
        public decimal? SourceAmount { get; set; }

        public decimal? BillingAmount { get; set; }
    }
}
