/*
 * Identifies a chosen coding template by id and name.
 */
namespace Expenses.Mobile.Api.Models.Coding
{
    public class SelectedCodingTemplateModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
