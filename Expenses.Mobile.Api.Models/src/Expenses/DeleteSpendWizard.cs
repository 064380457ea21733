/*
 * Names the spend wizard, by id and number, to remove from one expense.
 */
namespace Expenses.Mobile.Api.Models.Expenses
{
    public class DeleteSpendWizard
    {
        public string ExpenseId { get; set; }

        public int SpendWizardId { get; set; }

        public int SpendWizardNum { get; set; }
    }
}
