/*
 * Available credit, with its currency code held as text.
 */
namespace Expenses.Mobile.Api.Models.VirtualCards
{
    public class AvailableBalance
    {
        public decimal AvailableCredit { get; set; }

        public string CurrencyCode { get; set; }
    }
}
