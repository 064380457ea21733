/*
 * Holds one company sub-id as a string, with no validation.
 */
namespace Expenses.Mobile.Api.Models
{
    public class CompanyUnits
    {
        public string CompanySubId { get; set; }
    }
}
