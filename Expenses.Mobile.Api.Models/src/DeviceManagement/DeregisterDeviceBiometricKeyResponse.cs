/*
 * Returns only a numeric status code for the deregistration call.
 */
namespace Expenses.Mobile.Api.Models.DeviceManagement
{
    public class DeregisterDeviceBiometricKeyResponse
    {
        public int StatusCode { get; set; }
    }
}
