/*
 * Reports the status of a queued job as a single enum value.
 */
namespace Expenses.Mobile.Api.Models
{
    public class ResponseForGetJobStatus
    {
        public QueuedJobStatus JobStatus { get; set; }
    }
}
