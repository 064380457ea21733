/*
 * One select-list entry, made of a name and a value, both strings.
 */
namespace Expenses.Mobile.Api.Models
{
    public class SelectOptionModel
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
