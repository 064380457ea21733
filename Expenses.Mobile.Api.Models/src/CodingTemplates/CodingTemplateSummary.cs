/*
 * Lists a coding template by id and name, flagging the default one.
 */
namespace Expenses.Mobile.Api.Models.CodingTemplates
{
    public class CodingTemplateSummary
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsDefault { get; set; }
    }
}
