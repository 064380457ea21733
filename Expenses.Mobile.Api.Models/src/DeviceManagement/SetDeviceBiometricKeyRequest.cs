/*
 * Request that stores a biometric key against a device token.
 */
using JetBrains.Annotations;
using System.ComponentModel.DataAnnotations;

namespace Expenses.Mobile.Api.Models.DeviceManagement
{
    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
    public class SetDeviceBiometricKeyRequest
    {
        /// <summary>
        /// The token must be present, not blank, and 36 to 100 characters long.
        /// </summary>
        [Required]
        [StringLength(100, MinimumLength = 36)]
        public string DeviceToken { get; set; }

        /// <summary>
        /// Only presence is checked here; the key's format is not validated.
        /// </summary>
        [Required]
        public string DeviceBiometricKey { get; set; }
    }
}
