/*
 * One selectable dimension option, its integer id paired with a display label.
 */
namespace Expenses.Mobile.Api.Models
{
    public class QuestionDimensionOptionModel
    {
        public int Id { get; set; }

        public string Label { get; set; }
    }
}
