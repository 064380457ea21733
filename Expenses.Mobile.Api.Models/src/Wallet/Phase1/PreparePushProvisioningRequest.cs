/*
 * Carries a signed nonce string and nothing else.
 */
namespace Expenses.Mobile.Api.Models.Wallet.Phase1
{
    public class PreparePushProvisioningRequest
    {
        public string SignedNonce { get; set; }
    }
}
