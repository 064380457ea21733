/*
 * Input for updating one expense request line. It mirrors ExpenseRequestLine but omits labels,
 * status messages and the spend wizard name.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
    public class UpdateExpenseLineModel
    {
        /// <summary>
        /// Codes has no validation attributes and may be null.
        /// </summary>
        public List<UpdateExpenseCodeModel> Codes { get; set; }
        
        /// <summary>
        /// Required on a non-nullable decimal is met by every value, including 0 when the field is
        /// omitted.
        /// </summary>
        [Required]
        public decimal Amount { get; set; }

        /// <summary>
        /// LineNumber likewise passes Required at its default of 0.
        /// </summary>
        [Required]
        public int LineNumber { get; set; }
        public string TaxCode { get; set; }
        public int? TaxCodeId { get; set; }
        public decimal? TaxAmount { get; set; }
        public decimal? TaxAmountPart1 { get; set; }
        public decimal? TaxAmountPart2 { get; set; }
        public int? LinkedLine { get; set; }
        public int? LinkedParentId { get; set; }
        public int? LinePersonal { get; set; }
        public int? LinkedParentNum { get; set; }
        public int? TransactionEtiLine { get; set; }
        public int? TransactionEtiType { get; set; }
        public string EtiExternalRef { get; set; }
    }
}
