/*
 * The base wallet response, whose data is a single PushCardInfo.
 */
namespace Expenses.Mobile.Api.Models.Wallet.Phase1
{
    public class PreparePushProvisioningResponse : WalletBaseResponse
    {
        public PushCardInfo Data { get; set; }
    }
}
