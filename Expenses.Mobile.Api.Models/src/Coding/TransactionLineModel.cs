/*
 * Describes one transaction line for coding. It holds codes, amount, description, tax details with
 * edit flags and error messages, parent-line links, personal marking and ETI fields.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Coding
{
    public class TransactionLineModel
    {
        public List<TransactionLineCodeModel> Codes { get; set; }
        public decimal Amount { get; set; }
        public bool IsAmountLocked { get; set; }
        public int LineNumber { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// DescriptionErrorMessage and TaxCodeErrorMessage carry per-field messages, kept separate
        /// from the StatusInfo list.
        /// </summary>
        public string DescriptionErrorMessage { get; set; }

        public string TaxCodeLabel { get; set; }
        public string TaxCode { get; set; }
        public int? TaxCodeId { get; set; }
        public string TaxCodeErrorMessage { get; set; }

        public bool IsTaxAmountEditable { get; set; }
        public bool IsTaxCodeEditable { get; set; }
        public decimal? TaxAmount { get; set; }

        /// <summary>
        /// Nullable like TaxAmount, so absent parts stay null rather than reading as zero.
        /// </summary>
        public decimal? TaxAmountPart1 { get; set; }
        public decimal? TaxAmountPart2 { get; set; }
        public List<Expenses.ErrorInfoModel> StatusInfo { get; set; }

        /// <summary>
        /// The link and personal fields below are nullable and stay null unless set.
        /// </summary>
        public int? LinkedLine { get; set; }
        public int? LinkedParentId { get; set; }
        public bool IsMarkLineAsPersonalLocked { get; set; }
        public int? LinePersonal { get; set; }
        public int? LinkedParentNum { get; set; }
        public int? TransactionEtiLine { get; set; }
        public int? TransactionEtiType { get; set; }
        public string EtiExternalRef { get; set; }
        public bool IsSplitLine { get; set; }
    }
}
