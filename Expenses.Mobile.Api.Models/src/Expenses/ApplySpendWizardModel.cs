/*
 * One answer to a wizard question; Value is typed object, so its runtime type depends on how it
 * was bound.
 */
namespace Expenses.Mobile.Api.Models.Expenses
{
    public class ApplySpendWizardModel
    {
        public string Question { get; set; }

        public object Value { get; set; }
    }
}
