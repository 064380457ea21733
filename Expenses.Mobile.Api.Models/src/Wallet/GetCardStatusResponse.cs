/*
 * Returns a sequence of CardStatus entries.
 */
namespace Expenses.Mobile.Api.Models.Wallet
{
    using System.Collections.Generic;

    public class GetCardStatusResponse
    {
        public IEnumerable<CardStatus> CardStatus { get; set; }
    }
}
