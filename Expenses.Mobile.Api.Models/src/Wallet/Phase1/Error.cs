/*
 * One error entry: a code serialised by name through StringEnumConverter, and a free-text
 * description.
 */
namespace Expenses.Mobile.Api.Models.Wallet.Phase1
{
    using Enums;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public class Error
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public ErrorCodes ErrorCode { get; set; }

        public string ErrorDescription { get; set; }
    }
}
