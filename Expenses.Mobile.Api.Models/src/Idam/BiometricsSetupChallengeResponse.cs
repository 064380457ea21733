/*
 * Result of requesting a biometric setup challenge: the error fields plus the nonce bytes.
 */
namespace Expenses.Mobile.Api.Models.Idam
{
    public class BiometricsSetupChallengeResponse
    {
        public string AuthenticationType { get; set; }

        public bool HasErrors { get; set; }

        public int ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        public byte[] NonceData { get; set; }
    }
}
