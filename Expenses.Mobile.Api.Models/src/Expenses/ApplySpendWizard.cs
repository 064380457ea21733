/*
 * Request to apply one spend wizard, named by id and number, to the item with this Id and account.
 * It carries the answers and any mileage details.
 */
using Expenses.Mobile.Api.Models.Mileage;
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Expenses
{
    public class ApplySpendWizard
    {
        public string AccountNumber { get; set; }
        public string Id { get; set; }
        public int SpendWizardId { get; set; }
        public int SpendWizardNum { get; set; }

        public List<ApplySpendWizardModel> SpendWizardResponses { get; set; }

        public List<SpendWizardMileageDetails> MileageDetails { get; set; }
    }
}
