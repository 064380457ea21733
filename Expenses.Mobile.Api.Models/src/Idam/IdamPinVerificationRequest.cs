/*
 * Adds a PIN and a device token to the base verification request.
 */
namespace Expenses.Mobile.Api.Models.Idam
{
    public class IdamPinVerificationRequest : BaseIdamVerificationRequest
    {
        public string Pin { get; set; }

        public string DeviceToken { get; set; }
    }
}
