/*
 * One page of contacts, with HasMoreDataToLoad telling whether another request would return more.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.Collections.Generic;

    public class SpendWizardBeneficiaryContactsResponse
    {
        public List<BeneficiaryContactModel> Contacts { get; set; }

        public bool HasMoreDataToLoad { get; set; }
    }
}
