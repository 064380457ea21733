/*
 * Names one line of one item for deletion, using the item Id and the LineNumber.
 */
namespace Expenses.Mobile.Api.Models.Coding
{
    public class DeleteLineModel
    {
        public string Id { get; set; }

        public int LineNumber { get; set; }
    }
}
