/*
 * Pairs a numeric currency id with its display text.
 */
namespace Expenses.Mobile.Api.Models.Cash
{
    public class Currency
    {
        public int CurrencyId { get; set; }
        public string CurrencyDisplay { get; set; }
    }
}
