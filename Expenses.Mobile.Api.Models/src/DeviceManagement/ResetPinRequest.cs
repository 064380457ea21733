/*
 * Identifies the user, app and device for a PIN reset. Unlike the other device requests, it
 * carries no validation attributes.
 */
namespace Expenses.Mobile.Api.Models.DeviceManagement
{
    public class ResetPinRequest
    {
        public string UserId { get; set; }

        public string AppGuid { get; set; }

        public string DeviceToken { get; set; }

        public string DeviceName { get; set; }
    }
}
