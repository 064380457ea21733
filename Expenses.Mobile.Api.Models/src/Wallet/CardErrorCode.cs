/*
 * Card error codes that Newtonsoft.Json writes as member names rather than numbers, through
 * StringEnumConverter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Expenses.Mobile.Api.Models.Wallet
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum CardErrorCode : int
    {
        /// <summary>
        /// Values run from 0 to 7 in declaration order, so inserting a member renumbers the ones
        /// after it.
        /// </summary>
        FutureCard = 0,
        EmailNotFound,
        PhoneNumberNotFound,
        EmailAndPhoneNumberNotFound,
        MaximumTokenReached,
        UnexpectedItsp,
        NotSupported,
        PayloadNotAvailable
    }
}
