/*
 * Request that sets a PIN for the device named by DeviceToken.
 */
using Expenses.Mobile.Api.Attributes;
using JetBrains.Annotations;
using System.ComponentModel.DataAnnotations;

namespace Expenses.Mobile.Api.Models.DeviceManagement
{
    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
    public class SetPinRequest
    {
        /// <summary>
        /// Uses the same 36-to-100-character rule as the other device-token requests.
        /// </summary>
        [Required]
        [StringLength(100, MinimumLength = 36)]
        public string DeviceToken { get; set; }

        [Required]
        [ValidatePin]
        public string Pin { get; set; }
    }
}
