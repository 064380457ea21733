/*
 * Unknown is 0 and the next four members take 1 to 4. Error is set explicitly to -1.
 */
namespace Expenses.Mobile.Api.Models.TransactionAuth;

public enum UpdateTransactionAuthResult
{
    Unknown = 0,
    Success,
    AlreadyApproved,
    AlreadyDeclined,
    Expired,

    Error = -1
}
