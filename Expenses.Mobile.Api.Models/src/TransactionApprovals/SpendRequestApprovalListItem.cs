/*
 * One row in the spend request approval list, with dates, payment type, account and transaction
 * references, company, billing currency and amount, the owner's name, workflow status and summary
 * flags.
 */
using System;

namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class SpendRequestApprovalListItem
    {
        public DateTime CreationDate { get; set; }
        /// <summary>
        /// Non-nullable here, unlike RequestClosureDate in the details model, so a missing closure
        /// date arrives as DateTime.MinValue.
        /// </summary>
        public DateTime ReqClosureDate { get; set; }
        public RequestPaymentType PaymentType { get; set; }
        public string AccountNum { get; set; }
        public string TransactionRef { get; set; }
        public string TransactionSequenceReference { get; set; }
        public DateTime TransactionDate { get; set; }
        public int CompanyId { get; set; }
        public int BillingCurrencyId { get; set; }
        public string BillingCurrencyCode { get; set; }
        public decimal BillingAmount { get; set; }
        public string OwnerForename { get; set; }
        public string OwnerSurname { get; set; }
        /// <summary>
        /// These flags let a row show alerts, images and info status without loading the details
        /// model.
        /// </summary>
        public bool HasPolicyAlerts { get; set; }
        public bool ImagesAttached { get; set; }
        public bool InfoProvided { get; set; }
        public WorkflowStatus WorkflowStatus { get; set; }
    }
}
