/*
 * Identifies a device by DeviceId, which validation requires to be non-null and not blank.
 */
using JetBrains.Annotations;
using System.ComponentModel.DataAnnotations;

namespace Expenses.Mobile.Api.Models.DeviceManagement
{
    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
    public class DeviceModelRequest
    {
        [Required]
        public string DeviceId { get; set; }
    }
}
