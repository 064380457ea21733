/*
 * One code field within a template line: code, label, numeric type, description, and nullable
 * active and hidden flags.
 */
using System.Diagnostics.CodeAnalysis;

namespace Expenses.Mobile.Api.Models.CodingTemplates
{
    public class CodingTemplateLineField
    {
        public string Code { get; set; }
        public string CodeLabel { get; set; }
        public int CodeType { get; set; }
        public string Description { get; set; }
        public bool? IsActive { get; set; }
        public bool? IsHidden { get; set; }
    }
}
