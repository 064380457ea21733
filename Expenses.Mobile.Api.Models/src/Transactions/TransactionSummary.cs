/*
 * Standalone list summary of a transaction: id, account type, billing amount and currency, two
 * descriptions, expense and submit status, policy, receipt, coding, credit, dispute, info and
 * personal flags, issuer, merchant group and icon, date, status and type. It is not derived from
 * TransactionDetails, so fields added to that model do not appear here.
 */
using System;
using Expenses.Mobile.Api.Models.Expenses;

namespace Expenses.Mobile.Api.Models.Transactions
{
    public class TransactionSummary
    {
        public string Id { get; set; }
        public string AccountType { get; set; }
        public decimal BillingAmount { get; set; }
        public string BillingCurrency { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public ExpenseStatus ExpenseStatus { get; set; }
        public ExpenseSubmitStatus ExpenseSubmitStatus { get; set; }
        public bool HasPolicyWorkflowTriggered { get; set; }
        public bool HasReceiptImages { get; set; }
        public bool IsCodingRequired { get; set; }
        /// <summary>
        /// IsCredit and IsDisputed come straight from the producer; the summary does not derive
        /// them from BillingAmount.
        /// </summary>
        public bool IsCredit { get; set; }
        public bool IsDisputed { get; set; }
        public bool IsInfoRequired { get; set; }
        public bool IsPersonal { get; set; }
        public string IssuerName { get; set; }
        public string MerchantGroup { get; set; }
        public string MerchantGroupIcon { get; set; }
        public DateTime TransactionDate { get; set; }
        /// <summary>
        /// TransactionStatus and TransactionType are raw ints, not enums like ExpenseStatus, so
        /// their values are not fixed by this model.
        /// </summary>
        public int TransactionStatus { get; set; }
        public int TransactionType { get; set; }
        public string TransactionTypeDescription { get; set; }
    }
}
