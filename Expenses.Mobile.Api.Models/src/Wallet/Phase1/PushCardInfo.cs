/*
 * Card information plus a VirtualCardHash string.
 */
namespace Expenses.Mobile.Api.Models.Wallet.Phase1
{
    public class PushCardInfo : CardInformation
    {
        public string VirtualCardHash { get; set; }
    }
}
