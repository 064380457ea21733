/*
 * Full detail of one expense request as sent to the app. It covers the account, dates, source and
 * billing amounts with their currencies, lines, receipts, comments, spend wizards, payment choices
 * and validation state. The constructor creates an empty Account, so Account is non-null on a new
 * instance, while every list stays null until assigned. The same type is the payload of
 * ExpenseRequestSubmitResponse.ValidationResponse.
 */
using Expenses.Mobile.Api.Models.Transactions;
using Expenses.Mobile.Api.Models.User;
using System;
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    public class ExpenseRequest
    {
        public ExpenseRequest()
        {
            Account = new Account();
        }

        public string Id { get; set; }

        public Account Account { get; set; }

        public List<AppliedSpendWizardSummary> AppliedSpendWizards { get; set; }

        public string Description1 { get; set; }

        public string Description2 { get; set; }

        public DateTime OpeningDate { get; set; }

        /// <summary>
        /// This is nullable here, unlike ExpenseRequestsSummary.ClosureDate, so a missing closure
        /// date reads as null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? ClosureDate { get; set; }

        public decimal BillingAmount { get; set; }

        public string BillingCurrency { get; set; }

        public int BillingCurrencyDecimalPlaces { get; set; }

        public string Status { get; set; }

        public string SecondaryStatus { get; set; }

        public string Title { get; set; }

        public DateTime CreationDate { get; set; }

        /// <summary>
        /// Null when no rate is held; this class does not derive it from SourceAmount and
        /// BillingAmount.
        /// </summary>
        public decimal? ExchangeRate { get; set; }

        public ExpenseRequestSettings Settings { get; set; }

        public decimal SourceAmount { get; set; }

        public string SourceCurrency { get; set; }

        public int SourceCurrencyCode { get; set; }

        public int SourceCurrencyDecimalPlaces { get; set; }

        public string SourceCountryCode { get; set; }

        public int PeriodId { get; set; }

        public List<ImageResultModel> ReceiptsData { get; set; }

        public List<TransactionComments> TransactionComments { get; set; }

        /// <summary>
        /// Has three states: true, false, or null when no flag has been set.
        /// </summary>
        public bool? ReceiptFlag { get; set; }

        public ReceiptAttachedOptionType? ReceiptAttachedOption { get; set; }

        public bool IsAutoLinkedWithReceipt { get; set; }

        public bool IsSubmitted { get; set; }

        public bool IsReceiptMandatory { get; set; }

        public bool IsReceiptsModuleEnabled { get; set; }

        public bool IsEditable { get; set; }

        public bool IsSpendWizardEditable { get; set; }

        public bool IsSpendWizardDisabled { get; set; }

        /// <summary>
        /// An opaque string that also appears on ExpenseUpdateRequest; nothing in this class
        /// computes or checks it.
        /// </summary>
        public string Hash { get; set; }

        public int BillingCurrencyCode { get; set; }

        public List<ExpenseRequestLine> Lines { get; set; }

        public bool HasLineOrCodingErrors { get; set; }

        public bool CanAttachReceipts { get; set; }

        public bool CanUnattachReceipts { get; set; }

        /// <summary>
        /// This resolves to the ErrorInfoModel in the ExpenseRequests namespace.
        /// </summary>
        public List<ErrorInfoModel> StatusInfo { get; set; }

        public string ErrorStatusDescription { get; set; }

        public bool HasValidationErrors { get; set; }

        public bool ShowErrorStatusDescription { get; set; }

        /// <summary>
        /// Typed as the enum here, whereas UpdateExpenseRequest.PaymentType carries a plain int.
        /// </summary>
        public ExpenseRequestPaymentTypeEnum? PaymentType { get; set; }

        public string DynamicCardAccountNumber { get; set; }

        public PaymentOptions PaymentOptions { get; set; }

        public int? ClosureDateExpiresInDays { get; set; }

        public decimal TaxAmount { get; set; }

        public bool HasPolicyWorkflowTriggered { get; set; }

        public bool HasVirtualCard { get; set; }

        public bool HasVirtualCardAvailableBalance { get; set; }
    }
}
