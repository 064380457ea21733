/*
 * Pairs an authentication result with the virtual card details returned.
 */
namespace Expenses.Mobile.Api.Models.VirtualCards
{
    public class VirtualCardResponse
    {
        public AuthenticationResult AuthenticationResult { get; set; }

        public VirtualCardDetails VirtualCard { get; set; }
    }
}
