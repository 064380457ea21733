/*
 * Maps the snake_case fields of an OAuth 2.0 token response onto properties.
 */
using Newtonsoft.Json;

namespace Expenses.Mobile.Api.Models.Idam
{
    public class ConnectTokenResponse
    {
        /// <summary>
        /// These JsonProperty names apply to Newtonsoft.Json; renaming the C# property leaves the
        /// wire name unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "access_token")]
        public string AccessToken { get; set; }

        [JsonProperty(PropertyName = "expires_in")]
        public int ExpiresIn { get; set; }

        [JsonProperty(PropertyName = "token_type")]
        public string TokenType { get; set; }

        [JsonProperty(PropertyName = "refresh_token")]
        public string RefreshToken { get; set; }
    }
}
