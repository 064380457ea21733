/*
 * Wallet presence states serialized by name, where Unknown is the zero default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Expenses.Mobile.Api.Models.Wallet.Phase1.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum WalletStatus
{
    Unknown,
    NotInWallet,
    InWallet
}
