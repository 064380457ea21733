/*
 * Wraps the QueuedJobModel returned after a credit limit approval action.
 */
namespace Expenses.Mobile.Api.Models.CardHolderCardManagement.Approvals
{
    public class ActionCreditLimitResponse
    {
        public QueuedJobModel CreditLimitJobModel { get; set; }
    }
}
