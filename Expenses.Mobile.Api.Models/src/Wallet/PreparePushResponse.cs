/*
 * Holds an encrypted payload and a card error, both marked as possibly null.
 */
namespace Expenses.Mobile.Api.Models.Wallet
{
    using JetBrains.Annotations;

    public class PreparePushResponse
    {
        [CanBeNull]
        public string EncryptedPayload { get; set; }

        [CanBeNull]
        public CardError CardError { get; set; }
    }
}
