using Expenses.Mobile.Api.Models;
using Expenses.Mobile.Api.Models.MCG;
using Expenses.Mobile.Api.Models.Transactions;
using Xunit;

namespace Expenses.Tests.Api
{
    public class ModelHelperTests
    {
        [Fact]
        public void UpgradesTransactionDetailsWithAFreshQueuedJob()
        {
            var details = new TransactionDetails
            {
                Id = "T1", BillingAmount = 12.5m, TransactionDate = new DateTime(2024, 3, 7, 10, 30, 0),
                CodingLines = new List<TransactionLine> { new TransactionLine { LineNumber = 1, Amount = 12.5m } },
            };

            // The copy must carry every field of the source plus a new QueuedJobModel.
            var copy = TransactionDetailsWithQueuedJobModel.FromTransactionDetails(details);

            Assert.Equal(("T1", 12.5m, details.TransactionDate), (copy.Id, copy.BillingAmount, copy.TransactionDate));
            // CodingLines is a new list, so adding or removing lines on the copy leaves the
            // source's list alone.
            Assert.NotSame(details.CodingLines, copy.CodingLines);
            Assert.Equal(1, Assert.Single(copy.CodingLines).LineNumber);
            // A fresh QueuedJobModel has no job id and type Unknown.
            Assert.Equal((null, QueuedJobType.Unknown), (copy.QueuedJobModel.JobId, copy.QueuedJobModel.Type));
            Assert.Throws<ArgumentNullException>(() => TransactionDetailsWithQueuedJobModel.FromTransactionDetails(null!));
        }

        /// <summary>
        /// A category is found from several spellings and from numbers. Unknown, empty and null
        /// codes give null rather than throwing.
        /// </summary>
        [Theory]
        [InlineData("hotel", "Hotel", "icon_mc_hotel")]
        [InlineData("Auto-Serv", "Automotive", "icon_mc_auto")]
        [InlineData("St Airlines", "Airlines", "icon_mc_airline")]
        [InlineData("PServMorg", "ContractorS", "icon_mc_prof_servi")]
        [InlineData("9", "Automotive", "icon_mc_auto")]
        [InlineData("9999", "Other", "icon_mc_misc")]
        [InlineData("Nowhere", null, null)]
        [InlineData("", null, null)]
        [InlineData(null, null, null)]
        public void MapsMerchantCategoryCodesToIcons(string? code, string? category, string? icon)
        {
            // The ! only silences the nullable warning; the null row still passes null.
            var found = MerchangeCategories.Get(code!);

            Assert.Equal((category, icon), (found?.DescriptionCode, found?.Icon));
        }
    }
}
