/*
 * Four independent flags saying which approval kinds are enabled: credit limit, expense, request
 * and expense report.
 */
namespace Expenses.Mobile.Api.Models.User
{
    public class ApprovalSettings
    {
        public bool IsCreditLimitApprovalEnabled { get; set; }

        public bool IsExpenseApprovalEnabled { get; set; }

        public bool IsRequestApprovalEnabled { get; set; }
    
        public bool IsExpenseReportApprovalEnabled { get; set; }
    }
}
