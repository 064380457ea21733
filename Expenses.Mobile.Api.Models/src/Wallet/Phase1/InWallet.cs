/*
 * One wallet holding a card: wallet type and status, an optional token status and an optional
 * InWalletDate.
 */
namespace Expenses.Mobile.Api.Models.Wallet.Phase1
{
    using System;
    using Enums;

    public class InWallet
    {
        public WalletType Type { get; set; }

        public WalletStatus WalletStatus { get; set; }

        public VTSStatus? TokenStatus { get; set; }

        public DateTime? InWalletDate { get; set; }
    }
}
