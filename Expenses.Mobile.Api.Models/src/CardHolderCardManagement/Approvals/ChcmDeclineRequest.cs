/*
 * Carries the optional comment sent when declining an approval request.
 */
namespace Expenses.Mobile.Api.Models.CardHolderCardManagement.Approvals
{
    public class ChcmDeclineRequest
    {
        public string Comment { get; set; }
    }
}
