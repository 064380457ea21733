/*
 * Returns the token issued for a registered device and whether its name was already in use.
 */
namespace Expenses.Mobile.Api.Models.DeviceManagement
{
    public class RegisterDeviceResponse
    {
        public string DeviceToken { get; set; }

        public bool IsDeviceNameAlreadyRegistered { get; set; }
    }
}
