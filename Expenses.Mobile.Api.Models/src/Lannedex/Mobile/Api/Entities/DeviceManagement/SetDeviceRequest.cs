/*
 * Registers a device token, which validation requires to be present and between 1 and 100
 * characters long.
 */
using System.ComponentModel.DataAnnotations;

namespace Lannedex.Mobile.Api.Entities.DeviceManagement
{
    public class SetDeviceRequest
    {
        [Required]
        [StringLength(100, MinimumLength = 1)]
        public string DeviceToken { get; set; }
    }
}
