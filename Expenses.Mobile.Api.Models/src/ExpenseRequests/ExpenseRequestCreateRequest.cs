/*
 * Input for creating an expense request.
 */
using JetBrains.Annotations;
using System;

namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    public class ExpenseRequestCreateRequest
    {
        public string Description { get; set; }
        public string AccountNumber { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so a date that is not sent arrives as DateTime.MinValue.
        /// </summary>
        public DateTime ClosureDate { get; set; }
        /// <summary>
        /// The source currency and source country are optional, while BillingCurrency is a
        /// non-nullable int that defaults to 0 when omitted.
        /// </summary>
        public int? SourceCurrency { get; set; }
        [CanBeNull] public string SourceCountryIso { get; set; }
        public int BillingCurrency { get; set; }
        public decimal? ExchangeRate { get; set; }
    }
}
