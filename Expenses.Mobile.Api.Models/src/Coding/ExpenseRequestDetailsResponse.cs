/*
 * Bundles an expense request with tax and account options. GetTransaction returns the request as a
 * BaseCodingModel for ICodingResponse callers, or null if it is unset.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Coding
{
    public class ExpenseRequestDetailsResponse : ICodingResponse
    {
        public ExpenseRequestDetailsModel ExpenseRequest { get; set; }
        public List<TaxCodeOptionModel> TaxCodeOptions { get; set; }

        public AccountOptionsModel AccountOptions { get; set; }

        public BaseCodingModel GetTransaction()
        {
            return ExpenseRequest;
        }
    }
}
