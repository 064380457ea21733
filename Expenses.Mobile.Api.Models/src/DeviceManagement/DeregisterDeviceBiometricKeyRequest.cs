/*
 * Request body naming the device whose biometric key is to be removed.
 */
using System.ComponentModel.DataAnnotations;
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.DeviceManagement
{
    /// <summary>
    /// UsedImplicitly marks the members as set by model binding rather than by code, which silences
    /// unused-member warnings.
    /// </summary>
    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
    public class DeregisterDeviceBiometricKeyRequest
    {
        /// <summary>
        /// Validation rejects a token that is null, empty or whitespace, and any token shorter than
        /// 36 or longer than 100 characters.
        /// </summary>
        [Required]
        [StringLength(100, MinimumLength = 36)]
        public string DeviceToken { get; set; }
    }
}
