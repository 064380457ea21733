/*
 * Two card transaction states, so a default-initialized value reads as Authorized.
 */
namespace Expenses.Mobile.Api.Models.CardAccountDetails;

public enum TransactionStatus
{
    Authorized = 0,
    Pending = 1
}
