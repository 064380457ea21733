/*
 * A labelled, keyed dimension for a question, offering a list of id-and-label options to choose
 * from.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.Collections.Generic;

    public class QuestionDimensionModel
    {
        public string Label { get; set; }

        public string Key { get; set; }

        public List<QuestionDimensionOptionModel> Options { get; set; }
    }
}
