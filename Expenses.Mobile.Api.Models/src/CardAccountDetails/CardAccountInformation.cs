/*
 * Describes one card account for display. It extends Account with card, cardholder, credit and
 * balance fields, per-account settings and an optional cached balance snapshot.
 */
using System;
using Expenses.Mobile.Api.Models.AccountsV3;

namespace Expenses.Mobile.Api.Models.CardAccountDetails
{
    public class CardAccountInformation : Account
    {
        public string AccountNumber { get; set; }
        public string BankName { get; set; }
        public string CardType { get; set; }
        public decimal? CreditLimit { get; set; }
        public string DisplayName { get; set; }
        public string DisplayNumber { get; set; }
        public string AccountLastFour { get; set; }
        public string CardholderForename { get; set; }
        public string CardholderSurname { get; set; }
        public bool IsDelegated { get; set; }

        public decimal? LastCompletedAmountDue { get; set; }
        public DateTime? LastCompletedAmountDueDate { get; set; }

        public decimal? BalanceCurrent { get; set; }

        /// <summary>
        /// Starts as an empty settings object, so readers can use Settings without a null check
        /// unless a caller assigns null.
        /// </summary>
        public CardAccountSettings Settings { get; set; } = new CardAccountSettings();

        public CardAccountBalanceDetails CachedRealTimeBalanceDetails { get; set; }
        public string CurrencyCodeName { get; set; }
        /// <summary>
        /// Non-nullable, unlike CreditLimit, so a missing value reads as 0.
        /// </summary>
        public decimal AvailableCredit { get; set; }
    }
}
