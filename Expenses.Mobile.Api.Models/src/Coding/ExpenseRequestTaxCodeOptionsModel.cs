/*
 * Wraps the tax code options offered for an expense request.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Coding
{
    public class ExpenseRequestTaxCodeOptionsModel
    {
        public List<TaxCodeOptionModel> TaxCodes { get; set; }
    }
}
