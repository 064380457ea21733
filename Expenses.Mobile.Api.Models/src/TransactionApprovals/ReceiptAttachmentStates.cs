/*
 * Uses the same -1, 0, 1 tri-state layout as HasReceiptTypes.
 */
namespace Expenses.Mobile.Api.Models.TransactionApprovals;

public enum ReceiptAttachmentStates
{
    No = -1,
    NotAvailable = 0,
    Yes = 1
}
