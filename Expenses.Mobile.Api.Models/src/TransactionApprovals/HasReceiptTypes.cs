/*
 * Tri-state receipt flag, where -1 is No, 0 is NotAvailable and 1 is Yes.
 */
namespace Expenses.Mobile.Api.Models.TransactionApprovals;

public enum HasReceiptTypes
{
    No = -1,
    NotAvailable = 0,
    Yes = 1
}
