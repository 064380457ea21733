/*
 * Describes one expense for coding, extending BaseCodingModel. It adds dates, descriptions,
 * status, issuer, receipt and policy flags, source currency values, tax figures, coding template
 * state and exchange rate details.
 */
using System;
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Coding
{
    public class ExpenseDetailsModel : BaseCodingModel
    {
        public bool CanAttachReceipts { get; set; }
        public bool CanUnattachReceipts { get; set; }

        public string CardAccountEmployeeNumber { get; set; }

        public DateTime Date { get; set; }

        public string Description1 { get; set; }
        public string Description2 { get; set; }

        public string ErrorStatusDescription { get; set; }

        public Expenses.ExpenseStatus ExpenseStatus { get; set; }
        public ExpenseModelType ExpenseType { get; set; }

        /// <summary>
        /// UpdateExpenseModel carries a Hash field of the same name, marked NotNull there.
        /// </summary>
        public string Hash { get; set; }

        public bool HasPolicyWorkflowTriggered { get; set; }
        public bool HasValidationErrors { get; set; }

        public bool IsAutoLinkedWithReceipt { get; set; }
        public bool IsCredit { get; set; }
        /// <summary>
        /// Nullable, so an unknown dispute state stays distinct from false.
        /// </summary>
        public bool? IsDisputed { get; set; }
        public bool IsAmountEditable { get; set; }
        public bool HasInfoRequiredWorkFlow { get; set; }
        public bool IsLocked { get; set; }
        public bool IsReceiptMandatory { get; set; }
        public bool IsReceiptsModuleEnabled { get; set; }

        public int IssuerId { get; set; }
        public string IssuerName { get; set; }

        public bool IsWorkflowRuleApplied { get; set; }

        public string MerchantCategoryGroup { get; set; }

        public int PeriodId { get; set; }

        /// <summary>
        /// Both receipt fields are nullable and are mirrored on UpdateExpenseModel; null stays
        /// distinct from false and from any option value.
        /// </summary>
        public bool? ReceiptFlag { get; set; }
        public ReceiptAttachedOptionType? ReceiptAttachedOption { get; set; }
        public string Receipts { get; set; }

        public SelectedCodingTemplateModel SelectedCodingTemplate { get; set; }
        public bool? TemplateApplied { get; set; }

        /// <summary>
        /// Source-side values: the amount, the currency name and numeric code, the country, and the
        /// currency's decimal places.
        /// </summary>
        public decimal SourceAmount { get; set; }
        public string SourceCurrency { get; set; }
        public int SourceCurrencyCode { get; set; }
        public string SourceCountryCode { get; set; }
        public int SourceCurrencyDecimalPlaces { get; set; }

        public string SupplierName { get; set; }

        /// <summary>
        /// TaxAmount is always present and defaults to 0, while BankTaxAmount is nullable, so a
        /// missing bank figure stays null.
        /// </summary>
        public decimal TaxAmount { get; set; }

        public decimal? BankTaxAmount { get; set; }

        public string TransactionType { get; set; }
        public int TransactionTypeCode { get; set; }
        /// <summary>
        /// Nullable and qualified with the Expenses namespace; UpdateExpenseModel carries the same
        /// field.
        /// </summary>
        public Expenses.CodingTemplateValidationResult? CodingTemplateValidationResult { get; set; }
        public bool IsCompatibleForCodingTemplates { get; set; }
        /// <summary>
        /// Both nullable, so missing exchange details read as null rather than zero or the default
        /// date.
        /// </summary>
        public DateTime? ExchangeRateDate { get; set; }
        public decimal? ExchangeRate { get; set; }
        public bool IsDeletable { get; set; }
        public bool IsReceiptFlagMandatory { get; set; }
        public bool IsTransactionFullResetAllowed { get; set; }

        /// <summary>
        /// Null unless set, since nothing initializes the list.
        /// </summary>
        public List<WorkflowRuleModel> TriggeredPolicyRules { get; set; }

        public string JobId { get; set; }
    }
}
