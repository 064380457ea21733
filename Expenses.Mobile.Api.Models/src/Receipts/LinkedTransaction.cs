/*
 * Transaction summary: reference, date, text summary, and source amount with its currency.
 */
using System;

namespace Expenses.Mobile.Api.Models.Receipts
{
    public class LinkedTransaction
    {
        public string TransactionRef { get; set; }
        public DateTime TransactionDate { get; set; }
        public string TransactionSummary { get; set; }

        public decimal SourceAmount { get; set; }
        public string SourceCurrency { get; set; }
    }
}
