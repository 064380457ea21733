/*
 * Returns only a numeric status code for the key-setting call.
 */
namespace Expenses.Mobile.Api.Models.DeviceManagement
{
    public class SetDeviceBiometricKeyResponse
    {
        public int StatusCode { get; set; }
    }
}
