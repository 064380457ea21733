/*
 * One code on a transaction line: description, code, label, optional type and reference id, an
 * optional start and end date, and active and hidden flags.
 */
using System;

namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class TransactionLineCodeDetails
    {
        public string Description { get; set; }
        public int? Type { get; set; }
        public string Code { get; set; }
        public int? CcCodeRefId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string CodeLabel { get; set; }
        public bool? IsActive { get; set; }
        public bool IsHidden { get; set; }
    }
}
