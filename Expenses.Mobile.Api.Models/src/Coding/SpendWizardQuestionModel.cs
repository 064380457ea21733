/*
 * Pairs a spend wizard question's id with its text.
 */
namespace Expenses.Mobile.Api.Models.Coding
{
    public class SpendWizardQuestionModel
    {
        public int Id { get; set; }
        public string QuestionText { get; set; }
    }
}
