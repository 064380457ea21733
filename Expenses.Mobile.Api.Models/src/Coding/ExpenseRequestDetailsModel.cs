/*
 * Extends BaseCodingModel with an expense request's dates, status text, payment type and days
 * until closure; OpeningDate is the only non-nullable date.
 */
using System;

namespace Expenses.Mobile.Api.Models.Coding
{
    public class ExpenseRequestDetailsModel : BaseCodingModel
    {
        public DateTime OpeningDate { get; set; }
        public DateTime? ClosureDate { get; set; }
        public DateTime? CreationDate { get; set; }
        public string Status { get; set; }
        public int PaymentType { get; set; }
        public int? ClosureDateExpiresInDays { get; set; }
    }
}
