/*
 * One employee entry for beneficiary searches: number, names, company sub-id and a benefit count,
 * none of them validated.
 */
namespace Expenses.Mobile.Api.Models
{
    using Newtonsoft.Json;

    public class EmployeeInfo
    {
        public string EmployeeNum { get; set; }

        public string Forename { get; set; }

        public int BenefitCount { get; set; }

        public string Surname { get; set; }

        public string CompanySubId { get; set; }
    }
}
