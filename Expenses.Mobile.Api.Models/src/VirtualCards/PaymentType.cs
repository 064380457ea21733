/*
 * Virtual card payment types numbered 1 and 2, so 0 matches no member.
 */
namespace Expenses.Mobile.Api.Models.VirtualCards;

public enum PaymentType
{
    SingleUse = 1,
    MultiUse = 2
}
