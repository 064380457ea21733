/*
 * Binds expense approval rule page props to the shared approval-rule page base; all behaviour
 * comes from BaseApprovalRulePageComponent, and the constructors only forward to it.
 */
namespace Components.Droid.Features.Approvals
{
	using Android.Content;
	using Android.Util;
	using Core.Features.Approvals;
	using ExpenseDetails.ApprovalRules;

	public class ExpenseApprovalRulePageComponent : BaseApprovalRulePageComponent<Core.Features.Approvals.ApprovalRule.ExpenseApprovalRulePageProps>
	{
		public ExpenseApprovalRulePageComponent(Context context)
			: base(context) {}

		public ExpenseApprovalRulePageComponent(Context context, IAttributeSet attrs)
			: base(context, attrs) {}
	}
}
