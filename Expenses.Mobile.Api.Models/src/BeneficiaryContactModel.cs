/*
 * Describes one beneficiary contact: id, name, company, contact type and up to three address
 * lines, none of them validated here.
 */
namespace Expenses.Mobile.Api.Models
{
    public class BeneficiaryContactModel
    {
        public int ContactId { get; set; }

        public string Name { get; set; }

        public string CompanyName { get; set; }

        public ContactType Type { get; set; }

        public string AddressLine1 { get; set; }

        public string AddressLine2 { get; set; }

        public string AddressLine3 { get; set; }
    }
}
