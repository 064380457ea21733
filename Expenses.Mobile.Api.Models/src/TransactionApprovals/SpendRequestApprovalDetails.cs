/*
 * Detail of one spend request under approval: billing and source amounts, each with its own
 * currency code and decimal places, the request's opening, closure and creation dates,
 * descriptions, receipt and workflow status, the requesting employee, payment type and dynamic
 * card fields.
 */
using System;

namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class SpendRequestApprovalDetails
    {
        public decimal BillingAmount { get; set; }
        public decimal SourceAmount { get; set; }
        public string BillingCurrencyCode { get; set; }
        public string SourceCurrencyCode { get; set; }
        /// <summary>
        /// Each amount has its own decimal-places value, so billing and source figures can differ
        /// when their currencies differ.
        /// </summary>
        public int BillingCurrencyDecimalPlaces { get; set; }
        public int SourceCurrencyDecimalPlaces { get; set; }
        public DateTime RequestOpeningDate { get; set; }
        /// <summary>
        /// Nullable, unlike the opening and creation dates, so null means no closure date is set.
        /// </summary>
        public DateTime? RequestClosureDate { get; set; }
        public DateTime RequestCreationDate { get; set; }
        public int PeriodId { get; set; }
        public HasReceiptTypes? ReceiptStatus { get; set; }
        public string TransactionDescription1 { get; set; }
        public string TransactionDescription2 { get; set; }
        public bool TransDescription2Enabled { get; set; }
        public WorkflowStatus WorkflowStatus { get; set; }
        public string Description { get; set; }
        public string EmployeeNum { get; set; }
        public string EmployeeForename { get; set; }
        public string EmployeeSurname { get; set; }
        public RequestPaymentType PaymentType { get; set; }
        public string DynamicCardBankShortName { get; set; }
        /// <summary>
        /// Nullable, so null stands for no dynamic card number on the request.
        /// </summary>
        public int? DynamicCardLastFour { get; set; }
        public string DynamicCardTypeShortName { get; set; }
    }
}
