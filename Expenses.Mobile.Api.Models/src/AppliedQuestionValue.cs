/*
 * Pairs a question key with an answer typed as object, so answers of differing types share one
 * shape.
 */
namespace Expenses.Mobile.Api.Models
{
    public class AppliedQuestionValue
    {
        public string Question { get; set; }

        public object Value { get; set; }
    }
}
