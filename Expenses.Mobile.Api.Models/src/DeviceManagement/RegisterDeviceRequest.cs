/*
 * Request to register a device; validation fails unless both AppGUID and DeviceName are present
 * and not blank.
 */
using JetBrains.Annotations;
using System.ComponentModel.DataAnnotations;

namespace Expenses.Mobile.Api.Models.DeviceManagement
{
    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
    public class RegisterDeviceRequest
    {
        [Required]
        public string AppGUID { get; set; }
        [Required]
        public string DeviceName { get; set; }
    }
}
