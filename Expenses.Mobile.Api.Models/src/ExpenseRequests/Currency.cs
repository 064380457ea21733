/*
 * Describes one currency by integer code, ISO text, description and decimal places.
 */
namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    public class Currency
    {
        public int Code { get; set; }
        public string CurrencyIso { get; set; }
        public string Description { get; set; }
        public int DecimalPlaces { get; set; }
    }
}
