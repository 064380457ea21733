/*
 * List row for one expense transaction. It holds the amount and currency, descriptions, status
 * enums, date, type, merchant grouping, and flags such as credit, disputed, personal and draft.
 * Each flag defaults to false and each string to null, since nothing here initialises them.
 */
using System;

namespace Expenses.Mobile.Api.Models.Expenses
{
    public class ExpenseTransaction
    {
        public string Id { get; set; }
        public ExpenseType AccountType { get; set; }

        public decimal BillingAmount { get; set; }
        public string BillingCurrency { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public ExpenseStatus ExpenseStatus { get; set; }
        public ExpenseSubmitStatus ExpenseSubmitStatus { get; set; }
        public bool HasPolicyWorkflowTriggered { get; set; }
        public bool HasReceiptImages { get; set; }
        public bool IsCodingRequired { get; set; }
        public bool IsCredit { get; set; }
        public bool IsDisputed { get; set; }
        public bool IsInfoRequired { get; set; }
        public bool IsPersonal { get; set; }
        public string IssuerName { get; set; }
        public string MerchantGroup { get; set; }
        public string MerchantGroupIcon { get; set; }
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// Held as a raw int next to its text description, unlike AccountType and the status
        /// fields, which are enums.
        /// </summary>
        public int TransactionType { get; set; }
        public string TransactionTypeDescription { get; set; }
        public bool IsDraft { get; set; }
        public string ShellExpenseId { get; set; }
    }
}
