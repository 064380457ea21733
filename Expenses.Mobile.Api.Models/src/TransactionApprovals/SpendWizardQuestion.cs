/*
 * One spendwizard question, with its id, text and the line number it belongs to.
 */
namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class SpendWizardQuestion
    {
        public int QuestionId { get; set; }
        public string QuestionText { get; set; }
        public int LineNumber { get; set; }
    }
}
