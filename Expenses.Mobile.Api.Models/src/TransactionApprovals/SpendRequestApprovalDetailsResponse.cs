/*
 * Everything returned for one spend request approval: its details, linked images, coding lines
 * grouped by spendwizard, policy alerts and communication histories, each as a separate list.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class SpendRequestApprovalDetailsResponse
    {
        public SpendRequestApprovalDetails Details { get; set; }
        public List<TransactionLinkedImage> LinkedImages { get; set; }
        public List<TransactionLinesGroupedBySpendwizard> CodingLines { get; set; }
        public List<TransactionApprovalPolicyAlert> PolicyAlerts { get; set; }
        public List<CommunicationHistory> CommunicationHistories { get; set; }
    }
}
