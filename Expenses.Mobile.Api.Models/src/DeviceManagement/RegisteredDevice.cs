/*
 * Describes one registered device by its app identifier, display name and token.
 */
namespace Expenses.Mobile.Api.Models.DeviceManagement
{
    public class RegisteredDevice
    {
        public string AppGuid { get; set; }

        public string DeviceName { get; set; }

        public string DeviceToken { get; set; }
    }
}
