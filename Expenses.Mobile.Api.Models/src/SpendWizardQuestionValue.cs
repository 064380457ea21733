/*
 * A question key and an answer typed as object, the same shape as AppliedQuestionValue.
 */
namespace Expenses.Mobile.Api.Models
{
    public class SpendWizardQuestionValue
    {
        public string Question { get; set; }

        public object Value { get; set; }
    }
}
