using System;
using System.Collections.Generic;
using Expenses.Mobile.Api.Models.Expenses;

namespace Expenses.Mobile.Api.Models.Transactions
{
    /// <summary>
    /// Full transaction as edited on the client; base class for the summary and queued-job
    /// variants, so any property added here appears in both.
    /// </summary>
    public class TransactionDetails
    {
        public string Id { get; set; }
        public string AccountLastFour { get; set; }
        public string AccountNumber { get; set; }
        public string AccountType { get; set; }
        public decimal BillingAmount { get; set; }
        public string BillingCurrency { get; set; }
        public int BillingCurrencyCode { get; set; }
        public bool CanAttachImage { get; set; }
        public bool CanDelete { get; set; }
        public bool CanReset { get; set; }
        public int CardType { get; set; }
        /// <summary>
        /// Each line carries its own coding and tax, and the line amounts are separate from
        /// BillingAmount.
        /// </summary>
        public List<TransactionLine> CodingLines { get; set; }
        public string Description { get; set; }
        public bool DisableUnlinking { get; set; }
        public string ErrorStatusDescription { get; set; }
        public ExpenseStatus ExpenseStatus { get; set; }
        /// <summary>
        /// Hash is sent back and forth as an opaque string; this model gives it no format.
        /// </summary>
        public string Hash { get; set; }
        public bool HasLineOrCodingErrors { get; set; }
        public bool HasSpendWizardApplied { get; set; }
        public List<ExpenseSpendWizardModel> AppliedSpendWizards { get; set; }
        public bool HasValidationErrors { get; set; }
        public bool IsAmountEditable { get; set; }
        public bool IsAutoLinkedWithReceipt { get; set; }
        public bool IsCompatibleForCodingTemplates { get; set; }

        /// <summary>
        /// Only used on 18R3+
        /// </summary>
        public bool IsCompleted { get; set; }

        /// <summary>
        /// Only used on 18R3+
        /// </summary>
        public bool IsCredit { get; set; }
        public bool IsDisputed { get; set; }
        public bool IsEditable { get; set; }
        public bool IsInfoRequired { get; set; }
        public bool IsLocked { get; set; }
        public bool IsSpendWizardMandatory { get; set; }
        public string IssuerName { get; set; }
        /// <summary>
        /// Keep this set to the same value as IsEditable, since older clients still read
        /// IsWritable.
        /// </summary>
        [Obsolete("IsWritable is equivalent to IsEditable, but is maintained for backwards compatibility until there are no 2018-R3 client apps")]
        public bool IsWritable { get; set; }
        public string OptionalDescription { get; set; }
        public List<ImageResultModel> Receipts { get; set; }
        public TransactionCodingTemplate SelectedCodingTemplate { get; set; }
        public TransactionSettings Settings { get; set; }
        public bool ShowErrorStatusDescription { get; set; }
        public decimal SourceAmount { get; set; }
        public string SourceCurrency { get; set; }
        /// <summary>
        /// Each currency has both a display string and an int code; set both consistently.
        /// </summary>
        public int SourceCurrencyCode { get; set; }

        /// <summary>
        /// Source Country Code, Format "{iso3166-1}-{iso3166-2}", Only used on 18R3+
        /// </summary>
        public string SourceCountryCode { get; set; }

        public List<ErrorInfoModel> StatusInfo { get; set; }
        public string SupplierName { get; set; }
        public decimal TaxAmount { get; set; }
        public string Title { get; set; }
        public List<TransactionComments> TransactionComments { get; set; }
        /// <summary>
        /// DateTime with no Kind set here, so serialization follows the Newtonsoft settings in use.
        /// </summary>
        public DateTime TransactionDate { get; set; }
        public int TransactionType { get; set; }
        public string TransactionTypeDescription { get; set; }

        /// <summary>
        /// Only used on 18R3+, True if Transaction had Coding Template applied
        /// </summary>
        public bool? TemplateApplied { get; set; }

        /// <summary>
        /// Only used on 18R3+, True means received directly from DalvaRa, False means Client needs to retrieve from CoreService
        /// </summary>
        public bool? ReceiptFlag { get; set; }

        /// <summary>
        /// Only used on 18R3+
        /// </summary>
        public ReceiptAttachedOptionType? ReceiptAttachedOption { get; set; }

        /// <summary>
        /// Only used on 18R3+
        /// </summary>
        public CodingTemplateValidationResult? CodingTemplateValidationResult { get; set; }

        /// <summary>
        /// Represents fx rate
        /// </summary>
        public decimal? ExchangeRate { get; set; }

        /// <summary>
        /// Only used on 18R3+
        /// </summary>
        public ExpenseWorkflowStatus? WorkflowStatus { get; set; }
    }
}
