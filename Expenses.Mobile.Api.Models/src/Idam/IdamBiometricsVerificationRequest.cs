/*
 * Adds a device id and signature bytes to the base verification request.
 */
namespace Expenses.Mobile.Api.Models.Idam
{
    public class IdamBiometricsVerificationRequest : BaseIdamVerificationRequest
    {
        public string DeviceId { get; set; }

        public byte[] Signature { get; set; }
    }
}
