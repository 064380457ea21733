/*
 * Bundles an expense with its account and tax code options. GetTransaction satisfies
 * ICodingResponse by returning Expense as its BaseCodingModel base, or null if Expense is unset.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Coding
{
    public class ExpenseDetailsResponse : ICodingResponse
    {
        public ExpenseDetailsModel Expense { get; set; }
        public AccountOptionsModel AccountOptions { get; set; }
        public List<TaxCodeOptionModel> TaxCodeOptions { get; set; }

        public BaseCodingModel GetTransaction()
        {
            return Expense;
        }
    }
}
