/*
 * Supplies what a client needs to build a cash expense form: selectable accounts and currencies,
 * optional source countries, custom labels, feature flags and optional details of a current cash
 * item.
 */
using Expenses.Mobile.Api.Models.ExpenseRequests;
using JetBrains.Annotations;
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.CashExpense
{
    public class CashExpenseCreationDetailsResponse
    {
        public List<CashAccount> Accounts { get; set; }
        public string SourceCustomLabel { get; set; }

        /// <summary>
        /// May be null, unlike BillingCurrencies, which is marked NotNull; items in both lists are
        /// marked non-null.
        /// </summary>
        [CanBeNull]
        [ItemNotNull]
        public List<Currency> SourceCurrencies { get; set; }

        [CanBeNull]
        [ItemNotNull]
        public List<Country> SourceCountries { get; set; }
        public bool MustCreateUsingSourceCountry { get; set; }
        public string DescriptionCustomLabel { get; set; }

        public string BillingCustomLabel { get; set; }

        [NotNull]
        [ItemNotNull]
        public List<Currency> BillingCurrencies { get; set; }

        /// <summary>
        /// May be null; when set, it holds an existing cash item's amounts, currencies and rate.
        /// </summary>
        [CanBeNull]
        public CurrentCreateCashDetails CurrentCreateCashDetails { get; set; }
        public bool AllowNegativeCashAmount { get; set; }
        public bool ExchangeRateDateEnabled { get; set; }
        public bool ExchangeRateEditable { get; set; }
        public string ExpenseHelpLabelSetting { get; set; }
        public bool IsBasicCashEnabled { get; set; }
    }
}
