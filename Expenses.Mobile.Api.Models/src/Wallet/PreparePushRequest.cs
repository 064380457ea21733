/*
 * Prepares a push for one card, giving its card id, request id and signed nonce.
 */
namespace Expenses.Mobile.Api.Models.Wallet
{
    public class PreparePushRequest
    {
        public string CardId { get; set; }

        public string RequestId { get; set; }

        public string SignedNonce { get; set; }
    }
}
