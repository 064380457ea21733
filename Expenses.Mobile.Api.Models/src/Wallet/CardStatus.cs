/*
 * The status of one wallet card: its id, plus an error, an encrypted payload and the last four
 * digits, those three marked as possibly null.
 */
namespace Expenses.Mobile.Api.Models.Wallet
{
    using JetBrains.Annotations;

    public class CardStatus
    {
        [CanBeNull]
        public CardError Error { get; set; }

        [NotNull]
        public string CardId { get; set; }

        [CanBeNull]
        public string EncryptedPayload { get; set; }

        [CanBeNull]
        public string LastFourDigits { get; set; }
    }
}
