/*
 * Sets one coding value on a line by its type and code.
 */
using System;

namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    public class UpdateExpenseCodeModel
    {
        public int? Type { get; set; }

        public string Code { get; set; }
    }
}
