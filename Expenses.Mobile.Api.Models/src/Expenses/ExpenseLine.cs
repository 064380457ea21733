/*
 * One coded line of an expense, used in ExpenseUpdateRequest.Lines, with its amount, codes, tax
 * details, links to other lines and status messages.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Expenses
{
    public class ExpenseLine
    {
        public string TransactionRef { get; set; }
        public decimal Amount { get; set; }
        public List<ExpenseCode> Codes { get; set; }
        public string Description { get; set; }
        public string EtiExternalRef { get; set; }
        public int LineNumber { get; set; }
        /// <summary>
        /// The linking and personal fields are nullable ints with no range checked here.
        /// </summary>
        public int? LinkedLine { get; set; }
        public int? LinkedParentId { get; set; }
        public int? LinkedParentNum { get; set; }
        public int? LinePersonal { get; set; }
        public List<ErrorInfoModel> StatusInfo { get; set; }
        /// <summary>
        /// TaxAmount and its two parts are held separately; nothing here keeps them consistent.
        /// </summary>
        public decimal? TaxAmount { get; set; }
        public decimal? TaxAmountPart1 { get; set; }
        public decimal? TaxAmountPart2 { get; set; }
        public string TaxCode { get; set; }
        public int? TaxCodeId { get; set; }
        public string TaxCodeLabel { get; set; }
        public int? TransactionEtiLine { get; set; }
        public int? TransactionEtiType { get; set; }
    }
}
