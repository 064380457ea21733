using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    /// <summary>
    /// Represents a View Model to encapsulate all information required to display a View.
    /// </summary>
    public class TransactionApprovalDetailsResponse
    {
        /// <summary>
        /// Same shape as the spend request response but with different member names, so clients
        /// must map each one separately.
        /// </summary>
        public TransactionApprovalDetails TransactionDetails { get; set; }
        public List<TransactionLinkedImage> TransactionLinkedImages { get; set; }
        public List<TransactionLinesGroupedBySpendwizard> TransactionLines { get; set; }
        public List<TransactionApprovalPolicyAlert> PolicyAlertsResponse { get; set; }
        public List<CommunicationHistory> CommunicationHistories { get; set; }
    }
}
