/*
 * Describes a spend wizard question for a transaction, with help text and optional source and
 * billing amounts.
 */
namespace Expenses.Mobile.Api.Models.Coding
{
    public class TransactionSpendWizardModel
    {
        public int SpendWizardId { get; set; }
        public int SpendWizardNum { get; set; }
        public string TextQuestion { get; set; }
        public string TextHelp { get; set; }
        public decimal? SourceAmount { get; set; }
        public decimal? BillingAmount { get; set; }
    }
}
