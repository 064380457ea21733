/*
 * Defines entries for an account's transaction list: the base type, a Transaction row and an
 * EmptyPeriod placeholder. TransactionListHeaderProps also derives from this base. Headers, rows
 * and placeholders can therefore share one IVirtualizedArray of this type, and a view tells them
 * apart by runtime type.
 */
using Components.Core.Features.Shared.Mcg;
using Prirotra;

namespace Components.Core.Features.Accounts.PropsObjects;

public class AccountTransactionListItemProps
{
    public sealed class Transaction : AccountTransactionListItemProps
    {
        /// <summary>
        /// ForeignExchange and RequisitionDescription are nullable and stored as given. The other
        /// strings go through NotNullOrEmpty and the icon through NotNull, while the two flags need
        /// no check.
        /// </summary>
        public Transaction(
            string transactionDescription,
            string transactionDate,
            string transactionAmount,
            string currency,
            string? foreignExchange,
            McgIconProps merchantGroupIcon,
            string narrationPhrase,
            string? requisitionDescription,
            bool showDivider,
            bool hasOnlineDisputes)
        {
            TransactionDescription = transactionDescription.NotNullOrEmpty(nameof(transactionDescription));
            TransactionDate = transactionDate.NotNullOrEmpty(nameof(transactionDate));
            TransactionAmount = transactionAmount.NotNullOrEmpty(nameof(transactionAmount));
            Currency = currency.NotNullOrEmpty(nameof(currency));
            ForeignExchange = foreignExchange;
            MerchantGroupIcon = merchantGroupIcon.NotNull(nameof(merchantGroupIcon));
            NarrationPhrase = narrationPhrase.NotNullOrEmpty(nameof(narrationPhrase));
            RequisitionDescription = requisitionDescription;
            ShowDivider = showDivider;
            HasOnlineDisputes = hasOnlineDisputes;
        }

        public string TransactionDescription { get; }
        public string TransactionDate { get; }
        public string TransactionAmount { get; }
        public string Currency { get; }
        public string? ForeignExchange { get; }
        public McgIconProps MerchantGroupIcon { get; }
        public string NarrationPhrase { get; }
        public string? RequisitionDescription { get; }
        public bool ShowDivider { get; }
        public bool HasOnlineDisputes { get; }
    }

    public sealed class EmptyPeriod : AccountTransactionListItemProps
    {
        public EmptyPeriod(string emptyText)
        {
            // EmptyText goes through NotNull, not the NotNullOrEmpty used for Transaction's
            // strings.
            EmptyText = emptyText.NotNull(nameof(emptyText));
        }

        public string EmptyText { get; }
    }

    /// <summary>
    /// Public, unlike the base constructors of the other props types here, so the base type itself
    /// can be created directly.
    /// </summary>
    public AccountTransactionListItemProps()
    {
    }
}
