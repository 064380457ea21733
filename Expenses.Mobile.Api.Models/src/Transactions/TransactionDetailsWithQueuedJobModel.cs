/*
 * Builds a TransactionDetails copy that also carries a QueuedJobModel, so one response returns the
 * transaction and its job together.
 */
using System;
using JetBrains.Annotations;
using Newtonsoft.Json;

namespace Expenses.Mobile.Api.Models.Transactions
{
    public class TransactionDetailsWithQueuedJobModel : TransactionDetails
    {
        [NotNull, MustUseReturnValue]
        public static TransactionDetailsWithQueuedJobModel FromTransactionDetails([NotNull] TransactionDetails transactionDetails)
        {
            // Rejected up front, since the JSON round trip below would not throw on null.
            if (transactionDetails == null)
            {
                throw new ArgumentNullException(nameof(transactionDetails));
            }
            // Round-trips through Json.NET to copy every serialized property of the base into a
            // new derived instance; properties the serializer skips are not carried over, and
            // QueuedJobModel keeps its new default unless the source JSON contained one.
            return JsonConvert.DeserializeObject<TransactionDetailsWithQueuedJobModel>(
                    JsonConvert.SerializeObject(transactionDetails)
                );
        }

        [NotNull]
        public QueuedJobModel QueuedJobModel { get; set; } = new QueuedJobModel();
    }
}
