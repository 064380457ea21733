/*
 * A header string with its list of spend wizard lines.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.Collections.Generic;

    public class SpendWizardsModel
    {
        public string Header { get; set; }

        public List<SpendWizardListLineModel> SpendWizardListLines { get; set; }
    }
}
