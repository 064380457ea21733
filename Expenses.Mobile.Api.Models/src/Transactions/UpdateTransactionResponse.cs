/*
 * Result of a transaction update: the queued job and a list of errors, both marked NotNull as a
 * hint; neither has an initializer, so whoever builds the response must set them.
 */
using System.Collections.Generic;
using Expenses.Mobile.Api.Models.Expenses;
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.Transactions
{
    public class UpdateTransactionResponse
    {
        [NotNull]
        public QueuedJobModel JobModel { get; set; }

        [NotNull]
        public List<ErrorInfoModel> Errors { get; set; }
    }
}
