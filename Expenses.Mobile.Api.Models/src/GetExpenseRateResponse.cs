/*
 * A calculated rate, given as source and billing amounts, the formula strings used, and the
 * IsBillingCurrencyBased flag.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.Collections.Generic;

    public class GetExpenseRateResponse
    {
        public decimal SourceAmount { get; set; }

        public decimal BillingAmount { get; set; }

        public List<string> CalculatedFormulas { get; set; }

        public bool IsBillingCurrencyBased { get; set; }
    }
}
