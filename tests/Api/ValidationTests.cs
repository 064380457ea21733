using System.ComponentModel.DataAnnotations;
using Expenses.Mobile.Api.Models.DeviceManagement;
using Expenses.Mobile.Api.Models.ManualCoding;
using Xunit;

namespace Expenses.Tests.Api
{
    public class ValidationTests
    {
        /// <summary>
        /// 36 characters is accepted; 35 and 101 are rejected.
        /// </summary>
        private static readonly string Token = new string('d', 36);

        private static List<ValidationResult> Validate(object request)
        {
            var results = new List<ValidationResult>();
            // Without validateAllProperties only [Required] is checked, and length and pattern
            // attributes would not run.
            Validator.TryValidateObject(request, new ValidationContext(request), results, validateAllProperties: true);
            return results;
        }

        [Fact]
        public void ValidatesPinAndCodingLineRequests()
        {
            // A leading zero is accepted, so the pin is checked as text, not as a number.
            Assert.Empty(Validate(new SetPinRequest { DeviceToken = Token, Pin = "0123" }));
            Assert.Empty(Validate(new RequestForUpdateCodingLine { TaxCodeChanged = true }));

            var error = Assert.Single(Validate(new RequestForUpdateCodingLine { TaxCodeChanged = true, TaxAmountChanged = true }));
            // The rule covers two fields together, so its error names no member.
            Assert.Equal("Only tax amount or tax code can be changed at a time", error.ErrorMessage);
            Assert.Empty(error.MemberNames);
        }

        /// <summary>
        /// Each row breaks one field and must give exactly one error naming it. Arabic-Indic digits
        /// fail, so only ASCII 0-9 count.
        /// </summary>
        [Theory]
        [InlineData("12a4", 36, "Pin")]
        [InlineData("12 34", 36, "Pin")]
        [InlineData("١٢٣٤", 36, "Pin")]
        [InlineData("", 36, "Pin")]
        [InlineData(null, 36, "Pin")]
        [InlineData("1234", 35, "DeviceToken")]
        [InlineData("1234", 101, "DeviceToken")]
        public void SetPinRequestRejectsEachBadField(string? pin, int tokenLength, string member)
        {
            var request = new SetPinRequest { DeviceToken = new string('d', tokenLength), Pin = pin! };

            var error = Assert.Single(Validate(request));
            Assert.Equal(member, Assert.Single(error.MemberNames));
        }

        [Fact]
        public void CodingLineRuleRunsOnlyAfterTheAttributesPass()
        {
            // Both tax flags are set, but ChargeCodes and LineDescription fail their attributes,
            // so the tax rule's error must not appear.
            var request = new RequestForUpdateCodingLine
            {
                ChargeCodes = null!, LineDescription = new string('x', 101), TaxCodeChanged = true, TaxAmountChanged = true,
            };

            var errors = Validate(request);

            // The names are sorted, so the order in which the errors are reported is not relied
            // on.
            Assert.Equal(new[] { "ChargeCodes", "LineDescription" }, errors.SelectMany(e => e.MemberNames).OrderBy(n => n));
        }
    }
}
