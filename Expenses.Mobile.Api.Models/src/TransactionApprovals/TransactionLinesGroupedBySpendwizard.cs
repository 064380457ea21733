/*
 * Transaction lines grouped under one transaction reference, with the linked spend wizard and a
 * custom-wizard flag.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class TransactionLinesGroupedBySpendwizard
    {
        public string TransactionRef { get; set; }
        public List<TransactionLineDetails> TransactionLines { get; set; }
        public SpendwizardResponse LinkedSpendwizard { get; set; }
        public bool IsCustomSpendWizard { get; set; }
    }
}
