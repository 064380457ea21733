/*
 * Describes one code applied to a line: its text, type, reference id, label, validity and state
 * flags, and any status messages.
 */
using JetBrains.Annotations;
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Coding
{
    public class TransactionCodeModel
    {
        public string Description { get; set; }
        public int? Type { get; set; }
        public string Code { get; set; }
        public int? CcCodeRefId { get; set; }
        public bool DateValid { get; set; }
        public string CodeLabel { get; set; }
        /// <summary>
        /// IsActive, IsOwnCode and IsHidden are nullable, so an unknown value stays distinct from
        /// false.
        /// </summary>
        public bool? IsActive { get; set; }
        public bool? IsOwnCode { get; set; }
        public bool? IsHidden { get; set; }
        public bool IsLocked { get; set; }
        public List<ErrorInfoModel> StatusInfo { get; set; }
    }
}
