/*
 * Holds an existing cash item's values: account, billing and source amounts, source country,
 * transaction date and an optional exchange rate. Each currency appears both as a name string and
 * as an int code.
 */
using System;

namespace Expenses.Mobile.Api.Models.CashExpense
{
    public class CurrentCreateCashDetails
    {
        public string Id { get; set; }
        public string AccountNumber { get; set; }
        public decimal BillingAmount { get; set; }
        public string BillingCurrency { get; set; }
        public int BillingCurrencyCode { get; set; }
        public decimal SourceAmount { get; set; }
        public string SourceCurrency { get; set; }
        public int SourceCurrencyCode { get; set; }
        public string SourceCountryCode { get; set; }
        public DateTime TransactionDate { get; set; }
        public decimal? ExchangeRate { get; set; }
    }
}
