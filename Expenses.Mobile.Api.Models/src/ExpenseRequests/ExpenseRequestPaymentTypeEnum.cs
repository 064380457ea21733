/*
 * NotApplicable is -1, so the three card members implicitly take 0, 1 and 2.
 */
namespace Expenses.Mobile.Api.Models.ExpenseRequests;

public enum ExpenseRequestPaymentTypeEnum
{
    NotApplicable = -1,
    DynamicallyFundedCard,
    VirtualSingleUsedCard,
    VirtualMultiUsedCard
}
