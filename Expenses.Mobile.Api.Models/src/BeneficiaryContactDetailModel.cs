/*
 * Extends the contact model with created and updated timestamps and an employee's names, adding no
 * behaviour.
 */
namespace Expenses.Mobile.Api.Models
{
    using System;

    public class BeneficiaryContactDetailModel : BeneficiaryContactModel
    {
        public DateTime Created { get; set; }

        public DateTime Updated { get; set; }

        public string EmployeeForename { get; set; }

        public string EmployeeSurname { get; set; }
    }
}
