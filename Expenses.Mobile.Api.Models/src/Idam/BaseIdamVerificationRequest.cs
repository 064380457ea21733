/*
 * Holds a settable client id and an integer lifetime.
 */
namespace Expenses.Mobile.Api.Models.Idam
{
    public class BaseIdamVerificationRequest
    {
        public string ClientId { get; set; }
        public int Lifetime { get; set; }
    }
}
