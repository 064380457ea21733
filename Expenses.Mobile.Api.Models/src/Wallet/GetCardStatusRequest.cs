/*
 * Asks for the status of several cards, each named by card id and request id, with a signed nonce
 * held as a string.
 */
namespace Expenses.Mobile.Api.Models.Wallet
{
    using System.Collections.Generic;

    public class GetCardStatusRequest
    {
        public IEnumerable<GetCardStatusRequestItem> Items { get; set; }

        public string SignedNonce { get; set; }
    }
}
