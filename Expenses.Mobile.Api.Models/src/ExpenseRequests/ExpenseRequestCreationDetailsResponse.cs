/*
 * Supplies the choices for creating an expense request: accounts, a default duration, source
 * currencies or countries, billing currencies, and whether the exchange rate is editable.
 */
using JetBrains.Annotations;
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    public class ExpenseRequestCreationDetailsResponse
    {
        public List<Account> Accounts { get; set; }
        public int DefaultDurationInDays { get; set; }
        public string SourceCustomLabel { get; set; }
        /// <summary>
        /// These nullability annotations are analysis hints only. The source lists may be null,
        /// BillingCurrencies is declared non-null and list items are declared non-null, but nothing
        /// enforces this at runtime.
        /// </summary>
        [CanBeNull][ItemNotNull] public List<Currency> SourceCurrencies { get; set; }
        public bool MustCreateUsingSourceCountry { get; set; }
        [CanBeNull][ItemNotNull] public List<Country> SourceCountries { get; set; }
        public string BillingCustomLabel { get; set; }
        [NotNull][ItemNotNull] public List<Currency> BillingCurrencies { get; set; }
        public bool IsExchangeRateEditable { get; set; }
    }
}
