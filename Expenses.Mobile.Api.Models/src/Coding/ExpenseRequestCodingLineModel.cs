/*
 * Describes one coding line of an expense request: amount, tax code and amount with edit flags,
 * parent-line links, personal marker, codes, description and split flag.
 */
using Expenses.Mobile.Api.Models.ManualCoding;
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Coding
{
    public class ExpenseRequestCodingLineModel
    {
        public decimal Amount { get; set; }
        public int LineNumber { get; set; }
        public string TaxCode { get; set; }
        /// <summary>
        /// TaxCodeId and TaxAmount are nullable, so a line can carry no tax code or tax figure.
        /// </summary>
        public int? TaxCodeId { get; set; }
        public bool IsTaxCodeEditable { get; set; }
        public decimal? TaxAmount { get; set; }
        public bool IsTaxAmountEditable { get; set; }
        public int? LinkedLine { get; set; }
        public int? LinkedParentId { get; set; }
        public int? LinkedParentNum { get; set; }
        public string SpendWizardName { get; set; }
        public int? LinePersonal { get; set; }
        public List<TransactionCodeModel> Codes { get; set; }
        public string Description { get; set; }
        public bool IsSplitLine { get; set; }
    }
}
