/*
 * Returns the list of tax code options to choose from.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Coding
{
    public class TaxCodeOptionsResponse
    {
        public List<TaxCodeOptionModel> TaxCodeOptions { get; set; }
    }
}
