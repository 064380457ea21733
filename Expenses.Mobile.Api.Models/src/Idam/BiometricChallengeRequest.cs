namespace Expenses.Mobile.Api.Models.Idam
{
    /// <summary>
    /// Request for a biometric sign-in challenge for one user and device.
    /// </summary>
    public class BiometricChallengeRequest : BaseIdamRequestModel
    {
        /// <summary>
        /// Device ID (Description)
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// User login
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// First part of the signature
        /// </summary>
        public string AppId { get; set; }
    }
}
