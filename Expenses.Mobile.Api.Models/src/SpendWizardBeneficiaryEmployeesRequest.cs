/*
 * Pages through employees, filtered by optional search text of up to 50 characters and a company
 * sub-id, with a flag for name order.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.ComponentModel.DataAnnotations;

    public class SpendWizardBeneficiaryEmployeesRequest
    {
        [StringLength(50)]
        public string SearchText { get; set; }

        public string CompanySubId { get; set; }

        public bool SortNameByLastThenFirst { get; set; }

        public int StartIndex { get; set; }
    }
}
