/*
 * Provisioning outcomes serialized by name, where Error is the zero default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Expenses.Mobile.Api.Models.Wallet.Phase1.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum ProvisioningStatus
{
    Error,
    Failure,
    Success
}
