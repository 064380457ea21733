namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    /// <summary>
    ///     Approve all action response
    /// </summary>
    public class TransactionApproveAllResponse
    {
        /// <summary>
        ///     Queued job holder
        /// </summary>
        public QueuedJobModel JobModel { get; set; }
    }
}
