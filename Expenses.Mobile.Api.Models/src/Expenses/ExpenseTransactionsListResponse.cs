/*
 * One page of transactions plus HasMore; the NotNull annotation is an analysis hint and does not
 * create the list.
 */
using JetBrains.Annotations;
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Expenses
{
    public class ExpenseTransactionsListResponse
    {
        [NotNull] public List<ExpenseTransaction> Transactions { get; set; }
        public bool HasMore { get; set; }
    }
}
