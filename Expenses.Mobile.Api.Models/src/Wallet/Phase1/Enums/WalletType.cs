/*
 * Wallet kinds numbered 1 to 4 and serialized by name. None is 4, not 0.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Expenses.Mobile.Api.Models.Wallet.Phase1.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum WalletType
{
    Google = 1,
    Apple,
    Samsung,
    None
}
