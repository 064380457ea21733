/*
 * Describes a free-text code field: its optional maximum length, tooltip and numeric type.
 */
using System.Diagnostics.CodeAnalysis;

namespace Expenses.Mobile.Api.Models.Coding
{
    public class FreeTextCodeType
    {
        public int? MaxLength { get; set; }
        public string ToolTip { get; set; }
        public int Type { get; set; }
    }
}
