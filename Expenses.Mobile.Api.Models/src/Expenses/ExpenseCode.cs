/*
 * One coding value on an expense line, with optional validity dates, flags and a single
 * ErrorDetails entry rather than a list.
 */
using System;

namespace Expenses.Mobile.Api.Models.Expenses
{
    public class ExpenseCode
    {
        public string Description { get; set; }
        public int? Type { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// Both dates are nullable; DateValid is a stored flag and is not computed from them here.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool DateValid { get; set; }
        public string CodeLabel { get; set; }
        public bool? IsActive { get; set; }
        public bool? IsHidden { get; set; }
        public ErrorInfoModel ErrorDetails { get; set; }
    }
}
