/*
 * Carries a card account's balance figures, keyed by AccountNumber. The amounts and LastUpdated
 * are nullable, so missing values stay null instead of becoming zero.
 */
using System;

namespace Expenses.Mobile.Api.Models.CardAccountDetails
{
    public class CardAccountBalanceDetails
    {
        public DateTime? LastUpdated { get; set; }
        public decimal? AvailableCredit { get; set; }
        public decimal? Balance { get; set; }
        public decimal? CreditLimit { get; set; }
        public bool HasError { get; set; }
        public decimal? LastStatementBalanceAmount { get; set; }
        public string AccountNumber { get; set; }
    }
}
