/*
 * Phase1 wallet data for one card: id, wallet entries, eligibility and push flags, funding
 * account, encrypted data and last four digits. It repeats the Status, Message and Errors trio of
 * WalletBaseResponse rather than inheriting it.
 */
namespace Expenses.Mobile.Api.Models.Wallet.Phase1
{
    using System.Collections.Generic;
    using Enums;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public class CardInformation
    {
        public string CardId { get; set; }

        public IList<InWallet> InWallets { get; set; }

        public bool Eligible { get; set; }

        public bool CanPush { get; set; }

        public string FundingAccountId { get; set; }

        public string EncryptedData { get; set; }

        public string LastFourDigits { get; set; }

        /// <summary>
        /// StringEnumConverter writes the enum's name, not its number, and reads names back.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ProvisioningStatus Status { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// Null errors are left out of the JSON entirely rather than written as null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<Error> Errors { get; set; }
    }
}
