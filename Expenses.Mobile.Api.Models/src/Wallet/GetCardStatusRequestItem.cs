/*
 * One card status lookup, pairing a card id with a request id.
 */
namespace Expenses.Mobile.Api.Models.Wallet
{
    public class GetCardStatusRequestItem
    {
        public string CardId { get; set; }

        public string RequestId { get; set; }
    }
}
