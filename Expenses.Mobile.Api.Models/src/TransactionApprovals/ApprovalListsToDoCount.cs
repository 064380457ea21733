namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    /// <summary>
    /// All is sent separately and is not worked out here from the three counts.
    /// </summary>
    public class ApprovalListsToDoCount
    {
        // Count of Expenses requiring approval
        public int Expenses { get; set; }

        // Count of Expense Requests (spend requests) requiring approval
        public int SpendRequests { get; set; }

        // Count of upper limit Expense Requests (credit limits) requiring approval
        public int CreditLimits { get; set; }

        // Count of all approvals to do
        public int All { get; set; }
    }
}
