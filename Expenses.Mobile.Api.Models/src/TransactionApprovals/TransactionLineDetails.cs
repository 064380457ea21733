/*
 * One transaction line with its amount, codes, tax settings, link fields and billing currency
 * details. Most link and tax values are nullable ints or decimals, so an absent value arrives as
 * null rather than zero.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class TransactionLineDetails
    {
        public string TransactionRef { get; set; }
        public int LineNumber { get; set; }
        public int LineIndex { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Codes attached to this line, each described by TransactionLineCodeDetails.
        /// </summary>
        public List<TransactionLineCodeDetails> Codes { get; set; }
        public decimal Amount { get; set; }
        public bool IsAmountLocked { get; set; }
        public string TaxCodeLabel { get; set; }
        public string TaxCode { get; set; }
        public bool FixedTaxFlag { get; set; }
        public bool FullTaxFlag { get; set; }
        public bool NoTaxFlag { get; set; }
        public bool GrossTaxFlag { get; set; }
        public bool IsTaxLockedBySpendwizard { get; set; }
        public int? TaxCodeId { get; set; }
        public decimal? TaxAmount { get; set; }
        public int? LinkedLine { get; set; }
        public int? LinkedParentId { get; set; }
        public int? LinePersonal { get; set; }
        public int? LinkedParentNum { get; set; }
        public int? TransactionEtiLine { get; set; }
        public int? TransactionEtiType { get; set; }
        public string EtiExternalRef { get; set; }

        public string BillingCurrencyCode { get; set; }
        /// <summary>
        /// Decimal place count for the billing currency, carried next to BillingCurrencyCode.
        /// </summary>
        public int BillingCurrencyDecimalPlaces { get; set; }
    }
}
