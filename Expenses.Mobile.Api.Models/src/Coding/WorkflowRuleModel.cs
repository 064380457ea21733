/*
 * One policy rule with an id, description, numeric type and optional status.
 */
namespace Expenses.Mobile.Api.Models.Coding
{
	public class WorkflowRuleModel
	{
		public int Id { get; set; }
		public string Description { get; set; }
		public int Type { get; set; }
		public int? PolicyStatus { get; set; }
	}
}
