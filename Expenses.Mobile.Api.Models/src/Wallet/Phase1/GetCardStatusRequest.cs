/*
 * Asks for card statuses by an array of ids plus a signed nonce string.
 */
namespace Expenses.Mobile.Api.Models.Wallet.Phase1
{
    public class GetCardStatusRequest
    {
        public string[] Id { get; set; }

        public string SignedNonce { get; set; }
    }
}
