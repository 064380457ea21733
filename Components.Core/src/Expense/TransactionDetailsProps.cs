/*
 * Holds display strings for one transaction and classifies it into one of four layouts. Date,
 * amount, currency and narration phrase must be non-empty. The card description, its narration
 * phrase and the source currency description are optional. DiscoverType turns the presence of the
 * card description and the source currency description into a TransactionDetailsType;
 * CardNarrationPhrase plays no part in that choice.
 */
using Prirotra;

namespace Components.Core.Features.Expense
{
    public class TransactionDetailsProps
    {
        public TransactionDetailsProps(string transactionDateDescription, string transactionAmount, string currency,
            string cardDescription, string cardNarrationPhrase, string sourceCurrencyDescription, string narrationPhrase)
        {
            TransactionDateDescription = Argv.NotNullOrEmpty(transactionDateDescription, nameof(transactionDateDescription));
            TransactionAmount = Argv.NotNullOrEmpty(transactionAmount, nameof(transactionAmount));
            Currency = Argv.NotNullOrEmpty(currency, nameof(currency));
            CardDescription = cardDescription;
            CardNarrationPhrase = cardNarrationPhrase;
            SourceCurrencyDescription = sourceCurrencyDescription;
            NarrationPhrase = Argv.NotNullOrEmpty(narrationPhrase, nameof(narrationPhrase));
        }

        public string TransactionDateDescription { get; }
        public string TransactionAmount { get; }
        public string Currency { get; }
        public string CardDescription { get; }
        public string CardNarrationPhrase { get; }
        public string SourceCurrencyDescription { get; }
        public string NarrationPhrase { get; }
    }

    public static class TransactionDetailsTypeHelper
    {
        public enum TransactionDetailsType
        {
            CardWithSourceCurrency,
            CardWithoutSourceCurrency,
            CashWithSourceCurrency,
            CashWithoutSourceCurrency
        }

        /// <summary>
        /// Discovers the type of the transaction details required given some props.
        /// </summary>
        public static TransactionDetailsType DiscoverType(TransactionDetailsProps props)
        {
            // Null and empty count the same, so a card description of "" means no card, exactly
            // like null. A null props throws NullReferenceException on this first property read.
            var hasCard = string.IsNullOrEmpty(props.CardDescription) == false;
            var hasCurrencyConversion = string.IsNullOrEmpty(props.SourceCurrencyDescription) == false;

            // Card presence decides the outer branch and currency conversion the inner one. For
            // example, card "Card 1234" with a null source currency gives
            // CardWithoutSourceCurrency, both present gives CardWithSourceCurrency, and both
            // missing gives CashWithoutSourceCurrency.
            return hasCard ?
                hasCurrencyConversion ? TransactionDetailsType.CardWithSourceCurrency : TransactionDetailsType.CardWithoutSourceCurrency :
                    hasCurrencyConversion ? TransactionDetailsType.CashWithSourceCurrency : TransactionDetailsType.CashWithoutSourceCurrency;
        }
    }
}
