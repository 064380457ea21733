/*
 * Error codes serialized by name. Their numbers follow declaration order, so NTT401 is 0, not 401.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Expenses.Mobile.Api.Models.Wallet.Phase1.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum ErrorCodes
{
    NTT401,
    NTT500,
    AWS100,
    AWS200,
    AWS300,
    DAT100,
    DAT101,
    DAT102,
    DAT103,
    DAT104,
    DAT106,
    DAT200,
    DAT201,
    DAT202,
    DAT203,
    DAT204,
    MOB500
}
