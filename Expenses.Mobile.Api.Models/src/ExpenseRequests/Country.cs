/*
 * Describes a country together with its currency's id, ISO text, description and decimal places.
 */
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    public class Country
    {
        /// <summary>
        /// NotNull is a JetBrains analysis hint only; nothing here assigns or enforces a value, so
        /// a new instance holds null.
        /// </summary>
        [NotNull] public string CurrencyIso { get; set; }
        [NotNull] public string CountryIso { get; set; }
        public int CurrencyId { get; set; }
        public string Description { get; set; }
        public int DecimalPlaces { get; set; }
        public int Default { get; set; }
    }
}
