/*
 * Two card status error codes, which Newtonsoft.Json serializes by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Expenses.Mobile.Api.Models.Wallet;

[JsonConverter(typeof(StringEnumConverter))]
public enum GetCardStatusResponseErrorCode
{
    ITSPInternalError = 0,
    Unexpected
}
