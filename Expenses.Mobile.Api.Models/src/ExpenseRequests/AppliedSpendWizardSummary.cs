/*
 * Has the same fields as the coding AppliedSpendWizardModel but is a separate type, used in
 * ExpenseRequest.AppliedSpendWizards. Both amounts may be null.
 */
namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    public class AppliedSpendWizardSummary
    {
        public int SpendWizardId { get; set; }

        public int SpendWizardNum { get; set; }

        public string TextQuestion { get; set; }

        public string TextHelp { get; set; }

        public decimal? SourceAmount { get; set; }

        public decimal? BillingAmount { get; set; }
    }
}
