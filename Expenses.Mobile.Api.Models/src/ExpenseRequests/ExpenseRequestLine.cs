/*
 * One line of an expense request, holding its amount, coding values, tax details, links to other
 * lines and its own status messages.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    public class ExpenseRequestLine
    {
        public List<ExpenseRequestCode> Codes { get; set; }

        public decimal Amount { get; set; }

        public int LineNumber { get; set; }

        public string TaxCodeLabel { get; set; }

        public string TaxCode { get; set; }

        public int? TaxCodeId { get; set; }

        /// <summary>
        /// The total tax and its two parts are separate nullable values; this class does not check
        /// that the parts add up to TaxAmount.
        /// </summary>
        public decimal? TaxAmount { get; set; }

        public decimal? TaxAmountPart1 { get; set; }

        public decimal? TaxAmountPart2 { get; set; }

        /// <summary>
        /// The linking and personal fields are all nullable ints, where null means not set; no
        /// range is checked here.
        /// </summary>
        public int? LinkedLine { get; set; }

        public int? LinkedParentId { get; set; }

        public int? LinePersonal { get; set; }

        public int? LinkedParentNum { get; set; }

        public int? TransactionEtiLine { get; set; }

        public int? TransactionEtiType { get; set; }

        public string EtiExternalRef { get; set; }

        public List<ErrorInfoModel> StatusInfo { get; set; }

        public string SpendWizardName { get; set; }
    }
}
