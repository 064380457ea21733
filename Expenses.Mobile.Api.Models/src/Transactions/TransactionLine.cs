/*
 * One coding line of a transaction: amount, codes, description, line number, optional links to
 * another line and a parent, personal-use marker, tax amount and parts, tax code, external
 * reference and spendwizard name.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Transactions
{
    public class TransactionLine
    {
        public string TransactionRef { get; set; }
        public decimal Amount { get; set; }
        public List<TransactionCode> Coding { get; set; }
        public string Description { get; set; }
        public string EtiExternalRef { get; set; }
        public int LineNumber { get; set; }
        /// <summary>
        /// The linked line and parent fields are nullable; null means the line has no such link.
        /// </summary>
        public int? LinkedLine { get; set; }
        public int? LinkedParentId { get; set; }
        public int? LinkedParentNum { get; set; }
        public int? LinePersonal { get; set; }
        public string TransactionId { get; set; }
        public decimal? TaxAmount { get; set; }
        /// <summary>
        /// Both tax parts are nullable like TaxAmount, and this model does not enforce that they
        /// add up to it.
        /// </summary>
        public decimal? TaxAmountPart1 { get; set; }
        public decimal? TaxAmountPart2 { get; set; }
        public string TaxCode { get; set; }
        public int? TaxCodeId { get; set; }
        public string TaxCodeLabel { get; set; }
        public int? TransactionEtiLine { get; set; }
        public int? TransactionEtiType { get; set; }
        public string SpendWizardName { get; set; }
    }
}
