/*
 * Describes one code on a transaction line: its type and label, an optional code and description,
 * state flags and status messages.
 */
using Expenses.Mobile.Api.Models.Coding;
using JetBrains.Annotations;
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Coding
{
    public class TransactionLineCodeModel
    {
        public int Type { get; set; }
        [NotNull]
        public string TypeLabel { get; set; }
        /// <summary>
        /// Code and CodeDescription may be null, while TypeLabel is marked NotNull; these are
        /// analysis hints only.
        /// </summary>
        [CanBeNull]
        public string Code { get; set; }
        [CanBeNull]
        public string CodeDescription { get; set; }
        public bool DateValid { get; set; }
        public bool? IsActive { get; set; }
        public bool? IsHidden { get; set; }
        public bool IsLocked { get; set; }
        public List<Expenses.ErrorInfoModel> StatusInfo { get; set; }
    }
}
