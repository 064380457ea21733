/*
 * One coding value on an expense request line, with its label, activity and visibility flags and
 * its own status messages. IsActive and IsHidden are nullable, so null is distinct from false.
 */
using System;
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    public class ExpenseRequestCode
    {
        public string Description { get; set; }

        public int? Type { get; set; }

        public string Code { get; set; }

        public bool DateValid { get; set; }

        public string CodeLabel { get; set; }

        public bool? IsActive { get; set; }

        public bool? IsHidden { get; set; }

        public List<ErrorInfoModel> StatusInfo { get; set; }
    }
}
