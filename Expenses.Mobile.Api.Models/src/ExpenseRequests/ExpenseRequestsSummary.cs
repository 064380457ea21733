/*
 * Compact list row for one expense request, with amounts, status, dates, and flags for draft,
 * spend wizard, policy workflow and receipt images.
 */
using System;

namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    public class ExpenseRequestsSummary
    {
        public string Id { get; set; }

        public string AccountNumber { get; set; }

        public string Description1 { get; set; }

        public string Description2 { get; set; }

        public DateTime OpeningDate { get; set; }

        /// <summary>
        /// This is non-nullable, so an unset closure date reads as DateTime.MinValue here, unlike
        /// the nullable ExpenseRequest.ClosureDate.
        /// </summary>
        public DateTime ClosureDate { get; set; }

        public decimal BillingAmount { get; set; }

        public string BillingCurrency { get; set; }

        public int BillingCurrencyDecimalPlaces { get; set; }

        public string Status { get; set; }

        public string SecondaryStatus{ get; set; }

        public string Title { get; set; }

        public DateTime RequestCreationDate { get; set; }

        public bool IsReceiptFlagMandatory { get; set; }

        public string ShellExpenseId { get; set; }

        public bool IsDraft { get; set; }

        public bool HasSpendWizardApplied { get; set; }

        public bool HasPolicyWorkflowTriggered { get; set; }

        public bool HasReceiptImages { get; set; }
    }
}
