/*
 * Carries the fields for creating a cash item. Date, TotalAmount and LinkedImageId are nullable,
 * so omitted values stay null.
 */
using System;

namespace Expenses.Mobile.Api.Models.Cash
{
    public class CreateCashRequest
    {
        public string AccountNum { get; set; }
        public Currency Currency { get; set; }
        public DateTime? Date { get; set; }
        public string Description { get; set; }
        public decimal? TotalAmount { get; set; }
        public int? LinkedImageId { get; set; }
    }
}
