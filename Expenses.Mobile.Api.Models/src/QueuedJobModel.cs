/*
 * Names a queued job by its id and type.
 */
namespace Expenses.Mobile.Api.Models
{
    using JetBrains.Annotations;

    public class QueuedJobModel
    {
        [NotNull]
        public string JobId { get; set; }

        public QueuedJobType Type { get; set; }
    }
}
