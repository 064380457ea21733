/*
 * Links a parent question, by id, number and text, to the child spendwizard questions mapped
 * beneath it.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class SpendwizardResponse
    {
        public int LinkedParentId { get; set; }
        public int LinkedParentNum { get; set; }
        public string LinkedParentQuestionText { get; set; }
        public List<SpendWizardQuestion> MappedChildSpendwizard { get; set; }
    }
}
