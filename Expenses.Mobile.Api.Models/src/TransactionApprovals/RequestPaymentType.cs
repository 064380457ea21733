/*
 * None is -1, so the three card kinds take 0 to 2, the same numbers as
 * ExpenseRequestPaymentTypeEnum.
 */
namespace Expenses.Mobile.Api.Models.TransactionApprovals;

public enum RequestPaymentType
{
    None = -1,
    DynamicFundingCard,
    SingleUseVirtualCard,
    MultiUseVirtualCard
}
