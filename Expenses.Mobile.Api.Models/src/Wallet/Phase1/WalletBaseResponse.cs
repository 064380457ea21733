/*
 * Common wallet response fields: a status written by enum name, a message, and an error list.
 */
namespace Expenses.Mobile.Api.Models.Wallet.Phase1
{
    using System.Collections.Generic;
    using Enums;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public class WalletBaseResponse
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public ProvisioningStatus Status { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// When Errors is null the property is left out of the JSON instead of written as null, so
        /// readers may find it absent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<Error> Errors { get; set; }
    }
}
