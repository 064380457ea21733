/*
 * Ties one transaction line, by reference and line number, to its linked spend wizard and the
 * questions mapped to it.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Coding
{
    public class ExpenseLineSpendwizardModel
    {
        public string TransactionRef { get; set; }
        public int LineNumber { get; set; }

        public List<SpendWizardQuestionModel> MappedSpendwizardQuestions { get; set; }

        public int LinkedSpendwizardId { get; set; }
        public int LinkedSpendwizardNum { get; set; }
        public string LinkedSpendwizardText { get; set; }
    }
}
