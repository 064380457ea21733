/*
 * A wallet card error: the generic Error with its code fixed to CardErrorCode, adding nothing
 * else.
 */
namespace Expenses.Mobile.Api.Models.Wallet
{
    public class CardError : Error<CardErrorCode>
    {
    }
}
