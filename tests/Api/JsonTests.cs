using System.ComponentModel;
using System.Globalization;
using Expenses.Mobile.Api.Models;
using Expenses.Mobile.Api.Models.Idam;
using Expenses.Mobile.Api.Models.VirtualCards;
using Expenses.Mobile.Api.Models.Wallet.Phase1;
using Expenses.Mobile.Api.Models.Wallet.Phase1.Enums;
using Newtonsoft.Json;
using Xunit;

namespace Expenses.Tests.Api
{
    public class JsonTests
    {
        /// <summary>
        /// Every field but the last is followed by a comma, which RejectsMalformedCardDetails
        /// splices on. PaymentType 2 reads as MultiUse.
        /// </summary>
        private const string CardJson =
            "{\"CreationDate\":\"2024-03-07\",\"Issuer\":\"Visa\",\"FirstName\":\"Ann\",\"LastName\":\"Lee\",\"PaymentType\":2}";

        [Fact]
        public void ReadsApiResponsesThroughTheirConverters()
        {
            // The wire names are snake_case (access_token) while the properties are PascalCase;
            // all four must map.
            var token = JsonConvert.DeserializeObject<ConnectTokenResponse>(
                "{\"access_token\":\"abc\",\"expires_in\":3600,\"token_type\":\"Bearer\",\"refresh_token\":\"r1\"}")!;
            // "success" is lower case yet must read as ProvisioningStatus.Success, and "SUSPENDED"
            // fills a nullable VTSStatus.
            var status = JsonConvert.DeserializeObject<GetCardStatusResponse>(
                "{\"Status\":\"success\",\"Data\":[{\"CardId\":\"c1\",\"Status\":\"Failure\"," +
                "\"InWallets\":[{\"Type\":\"Google\",\"WalletStatus\":\"InWallet\",\"TokenStatus\":\"SUSPENDED\"}]," +
                "\"Errors\":[{\"ErrorCode\":\"DAT101\",\"ErrorDescription\":\"bad\"}]}]}")!;
            var card = JsonConvert.DeserializeObject<CardDetails>(CardJson)!;

            Assert.Equal(("abc", 3600, "Bearer", "r1"), (token.AccessToken, token.ExpiresIn, token.TokenType, token.RefreshToken));
            Assert.Equal(ProvisioningStatus.Success, status.Status);
            var info = Assert.Single(status.Data);
            Assert.Equal(ProvisioningStatus.Failure, info.Status);
            Assert.Equal((WalletType.Google, WalletStatus.InWallet, (VTSStatus?)VTSStatus.SUSPENDED),
                (info.InWallets[0].Type, info.InWallets[0].WalletStatus, info.InWallets[0].TokenStatus));
            Assert.Equal(ErrorCodes.DAT101, Assert.Single(info.Errors).ErrorCode);
            // CreationDate is a date-only "yyyy-MM-dd" text read into Date, with no time part.
            Assert.Equal(new Date(2024, 3, 7), card.CreationDate);
            Assert.Equal(("Visa", "Ann", "Lee", PaymentType.MultiUse), (card.Issuer, card.FirstName, card.LastName, card.PaymentType));
        }

        [Fact]
        public void WritesRequestBodies()
        {
            var pin = JsonConvert.SerializeObject(new PinRequest { DeviceToken = "d", Pin = "1234" });
            var card = JsonConvert.SerializeObject(new CardDetails(new Date(2024, 3, 7), "Visa", "Ann", "Lee", PaymentType.SingleUse));
            var wallet = JsonConvert.SerializeObject(new WalletBaseResponse { Status = ProvisioningStatus.Error });

            Assert.Contains("\"Pin\":\"1234\"", pin);
            // ClientId is never set above, so this checks that its default is written.
            Assert.Contains("\"ClientId\":\"mobile_api_custom_grant\"", pin);
            // SingleUse writes as 1, the counterpart of 2 reading as MultiUse.
            Assert.Equal("{\"CreationDate\":\"2024-03-07\",\"Issuer\":\"Visa\",\"FirstName\":\"Ann\",\"LastName\":\"Lee\",\"PaymentType\":1}", card);
            // Enums differ on the wire: ProvisioningStatus is written by name and QueuedJobType as
            // a number (0). Null members are written, not dropped.
            Assert.Equal("{\"Status\":\"Error\",\"Message\":null}", wallet);
            Assert.Equal("{\"JobId\":null,\"Type\":0}", JsonConvert.SerializeObject(new QueuedJobModel()));
        }

        /// <summary>
        /// Each row swaps one field of CardJson; the exception type pins which check rejects it.
        /// </summary>
        [Theory]
        [InlineData("\"CreationDate\":null", typeof(JsonSerializationException))]
        [InlineData("\"CreationDate\":20240307", typeof(JsonSerializationException))]
        [InlineData("\"CreationDate\":\"2024-03-07T00:00:00\"", typeof(JsonSerializationException))]
        [InlineData("\"CreationDate\":\"07/03/2024\"", typeof(FormatException))]
        [InlineData("\"CreationDate\":\"2024-02-30\"", typeof(FormatException))]
        [InlineData("\"Issuer\":null", typeof(ArgumentNullException))]
        public void RejectsMalformedCardDetails(string replacement, Type expected)
        {
            // For the Issuer row, name is the quoted key; the slice from it up to the next comma
            // ("Issuer":"Visa") is replaced, and the comma and the rest are kept.
            var name = replacement.Substring(0, replacement.IndexOf(':'));
            var start = CardJson.IndexOf(name, StringComparison.Ordinal);
            var end = CardJson.IndexOf(',', start);
            var json = CardJson.Substring(0, start) + replacement + CardJson.Substring(end);

            Assert.Throws(expected, () => JsonConvert.DeserializeObject<CardDetails>(json));
        }

        [Theory]
        [InlineData("\"Status\":\"Unknown\"")]
        [InlineData("\"Status\":null")]
        public void RejectsUnknownStringEnumNames(string status)
        {
            // An unknown name and a null both throw instead of falling back to a default value.
            Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<WalletBaseResponse>("{" + status + "}"));
        }

        [Fact]
        public void DateParsesOrdersAndClampsMonths()
        {
            // Parses through Date's TypeConverter rather than through Date.Parse.
            var date = (Date)TypeDescriptor.GetConverter(typeof(Date)).ConvertFrom("2024-01-31")!;

            // 31 January plus one month clamps to the last day of February, which is the 29th in
            // the leap year 2024.
            Assert.Equal("2024-02-29", date.AddMonths(1).ToString());
            Assert.Equal(DayOfWeek.Wednesday, date.DayOfWeek);
            Assert.True(date < date.AddDays(1) && date.AddDays(1) > date && date == Date.Parse("2024-01-31"));
            // Null sorts before any Date. An object of another type throws, even a string holding
            // the same date.
            Assert.Equal(1, date.CompareTo(null));
            Assert.Throws<ArgumentException>(() => date.CompareTo("2024-01-31"));
            // default(Date) can be told apart from a real date through IsInitialized.
            Assert.False(default(Date).IsInitialized);
            // DateTime.Now has Kind Local. The Date keeps only the day, so its DateTime comes back
            // Unspecified.
            Assert.Equal(DateTimeKind.Unspecified, Date.FromDateComponentOf(DateTime.Now).ToDateTime().Kind);
            Assert.Throws<ArgumentNullException>(() => Date.Parse(null!));
        }

        [Theory]
        [InlineData("th-TH")]
        [InlineData("ar-SA")]
        public void DateTextIsGregorianWhateverTheCulture(string culture)
        {
            // th-TH defaults to the Thai Buddhist calendar and ar-SA to Um Al Qura, so
            // culture-based formatting would give other years. The JSON must stay Gregorian.
            var saved = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo(culture);
            try
            {
                var card = JsonConvert.DeserializeObject<CardDetails>(CardJson)!;

                Assert.Equal((2024, 3, 7), (card.CreationDate.Year, card.CreationDate.Month, card.CreationDate.Day));
                Assert.Contains("\"CreationDate\":\"2024-03-07\"", JsonConvert.SerializeObject(card));
            }
            finally
            {
                // CurrentCulture stays set on this thread, so it is restored even when an
                // assertion fails.
                CultureInfo.CurrentCulture = saved;
            }
        }
    }
}
