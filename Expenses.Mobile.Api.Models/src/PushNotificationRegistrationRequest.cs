/*
 * Push registration data: token, platform, device token and package id. None is validated here, so
 * any string may be null.
 */
namespace Expenses.Mobile.Api.Models
{
    public class PushNotificationRegistrationRequest
    {
        public string Token { get; set; }

        public PlatformType Platform { get; set; }

        public string DeviceToken { get; set; }

        public string PackageId { get; set; }
    }
}
