/*
 * Returns a challenge nonce as a string, unlike the byte-array nonces elsewhere.
 */
namespace Expenses.Mobile.Api.Models.Idam
{
    public class IdamBiometricChallengeResponse
    {
        public string Nonce { get; set; }
    }
}
