/*
 * Card account kinds numbered 1 to 3, so 0 matches no member.
 */
namespace Expenses.Mobile.Api.Models.Wallet.Phase1.Enums;

public enum CardAccountType
{
    CorporateCard = 1,
    PurchasingCard,
    BusinessCredit
}
