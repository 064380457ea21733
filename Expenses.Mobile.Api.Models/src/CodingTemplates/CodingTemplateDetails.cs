/*
 * Holds a full coding template: its id, name, two transaction descriptions, an optional receipt
 * flag and the lines it applies.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.CodingTemplates
{
    public class CodingTemplateDetails
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string TransDescriptionOne { get; set; }
        public string TransDescriptionTwo { get; set; }
        public bool? ReceiptFlag { get; set; }
        public List<CodingTemplateLine> Lines { get; set; }
    }
}
