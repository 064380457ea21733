/*
 * Adds a device id and signature bytes to the base request.
 */
namespace Expenses.Mobile.Api.Models.Idam
{
    public class BiometricRequest : BaseIdamRequestModel
    {
        public string DeviceId { get; set; }

        public byte[] Signature { get; set; }
    }
}
