/*
 * Carries one card account's data to the client as a plain settable bag. It holds identity, holder
 * names, limits, balances, billing period and extra properties keyed by int. Nothing here
 * validates or links the fields, so whatever fills it decides which are set.
 */
namespace Expenses.Mobile.Api.Models
{
    using System;
    using System.Collections.Generic;
    using global::Expenses.Mobile.Api.Models.User;

    /// <summary>
    /// The false flag makes any use of this class a compiler warning rather than an error, so
    /// existing callers still build.
    /// </summary>
    [Obsolete("Deprecated in 2019-R5 due to Realtime balance changes", false)]
    public class AccountCard
    {
        public string AccountNumber { get; set; }

        public string BankName { get; set; }

        public string EmployeeNumber { get; set; }

        public string EmployeeForename { get; set; }

        public string EmployeeSurname { get; set; }

        public string CardType { get; set; }

        public string CardStatus { get; set; }

        /// <summary>
        /// Each limit is nullable, so null can stand for no value supplied, as distinct from a
        /// limit of zero.
        /// </summary>
        public decimal? SpendLimit { get; set; }

        public decimal? TransactionLimit { get; set; }

        public decimal? CreditLimit { get; set; }

        public decimal? CashLimit { get; set; }

        public DateTime? ActiveDate { get; set; }

        public DateTime? ExpiryDate { get; set; }

        public string DisplayName { get; set; }

        public string DisplayNumber { get; set; }

        public string AccountFirstSix { get; set; }

        public string AccountLastFour { get; set; }

        public string CardholderForename { get; set; }

        public string CardholderSurname { get; set; }

        public bool IsDelegated { get; set; }

        /// <summary>
        /// Kept alongside LastCompletedAmountDue. Nothing here copies one into the other, so a
        /// reader of both sees whatever the producer set in each.
        /// </summary>
        [Obsolete("2018-R1: Use LastCompletedAmountDue.")]
        public decimal? AmountDue { get; set; }

        [Obsolete("2018-R1: Use LastCompletedAmountDueDate instead.")]
        public DateTime? AmountDueDate { get; set; }

        public decimal? LastCompletedAmountDue { get; set; }

        public DateTime? LastCompletedAmountDueDate { get; set; }

        public decimal? BalanceCurrent { get; set; }

        public int? CurrencyCode { get; set; }

        public string CurrencyCodeName { get; set; }

        public DateTime? PeriodStartDate { get; set; }

        public DateTime? PeriodEndDate { get; set; }

        public IDictionary<int, string> CardAccountProperties { get; set; }

        public bool IsControlAccount { get; set; }

        public string AccountTypeDescription { get; set; }

        /// <summary>
        /// Unlike the other amounts this is not nullable, so an unset value serialises as 0 and
        /// cannot be told apart from zero credit.
        /// </summary>
        public decimal AvailableCredit { get; set; }
    }
}
