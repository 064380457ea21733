/*
 * A spend wizard's id, whether it is supported, and its top-level questions.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.Collections.Generic;

    public class SpendWizardDetailsModel
    {
        public int SpendWizardId { get; set; }

        public bool IsSupported { get; set; }

        public List<QuestionRootModel> Questions { get; set; }
    }
}
