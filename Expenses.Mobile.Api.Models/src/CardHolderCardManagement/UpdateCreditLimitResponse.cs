/*
 * Returns the QueuedJobModel produced for a credit limit update request.
 */
namespace Expenses.Mobile.Api.Models.CardHolderCardManagement
{
    public class UpdateCreditLimitResponse
    {
        public QueuedJobModel CreditLimitJobModel { get; set; }
    }
}
