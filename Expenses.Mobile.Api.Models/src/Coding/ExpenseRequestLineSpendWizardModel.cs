/*
 * Links one line of an expense request, by reference and line number, to a spend wizard and the
 * questions mapped to it.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Coding
{
    public class ExpenseRequestLineSpendWizardModel
    {
        public string TransactionRef { get; set; }
        public int LineNumber { get; set; }
        public List<SpendWizardQuestionModel> MappedSpendWizardQuestions { get; set; }
        public int LinkedSpendWizardId { get; set; }
        public int LinkedSpendWizardNum { get; set; }
        public string LinkedSpendWizardText { get; set; }
    }
}
