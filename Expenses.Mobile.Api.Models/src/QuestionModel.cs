/*
 * One spend wizard question control: key, label, help text, display order, control type, mandatory
 * rule, select options and company units.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.Collections.Generic;

    public class QuestionModel
    {
        public string Key { get; set; }

        public string Label { get; set; }

        public string HelpText { get; set; }

        public int DisplayOrder { get; set; }

        public SpendWizardControlType ControlType { get; set; }

        /// <summary>
        /// Children are QuestionModel too, so questions can nest to any depth.
        /// </summary>
        public List<QuestionModel> ChildControls { get; set; }

        public List<SelectOptionModel> SelectListOptions { get; set; }

        public SpendWizardMandatoryType MandatoryType { get; set; }

        public List<string> CompanyUnits { get; set; }
    }
}
