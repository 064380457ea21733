/*
 * One template line: its number, its share as LinePercentage, a user-defined flag, an optional tax
 * code id and the code fields it sets.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.CodingTemplates
{
    public class CodingTemplateLine
    {
        public int Id { get; set; }
        public int LineNumber { get; set; }
        public decimal LinePercentage { get; set; }
        public bool UserDefined { get; set; }
        public string TaxCode { get; set; }
        public int? TaxCodeId { get; set; }
        public List<CodingTemplateLineField> Fields { get; set; }
    }
}
