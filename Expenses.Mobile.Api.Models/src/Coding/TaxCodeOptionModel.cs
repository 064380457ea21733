/*
 * One selectable tax code: its id, label and description.
 */
namespace Expenses.Mobile.Api.Models.Coding
{
    public class TaxCodeOptionModel
    {
        public int TaxCodeId { get; set; }
        public string Label { get; set; }
        public string Description { get; set; }
    }
}
