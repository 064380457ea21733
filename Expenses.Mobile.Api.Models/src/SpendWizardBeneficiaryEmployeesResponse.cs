/*
 * One page of employees, plus a flag saying whether more remain to load.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.Collections.Generic;

    public class SpendWizardBeneficiaryEmployeesResponse
    {
        public IList<EmployeeInfo> Employees { get; set; }

        public bool HasMoreDataToLoad { get; set; }
    }
}
