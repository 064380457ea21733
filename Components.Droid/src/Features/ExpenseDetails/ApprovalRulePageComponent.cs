/*
 * Binds BaseApprovalRulePageComponent to ApprovalRulePageProps, passing both constructors straight
 * through and adding no behaviour of its own.
 */
using Android.Content;
using Android.Util;
using Components.Core.Features.ExpenseDetails.PropsObjects;
using Components.Droid.Features.ExpenseDetails.ApprovalRules;

namespace Components.Droid.Features.ExpenseDetails {
    public class ApprovalRulePageComponent : BaseApprovalRulePageComponent<ApprovalRulePageProps> {

        public ApprovalRulePageComponent(Context context) : base(context) { }
        public ApprovalRulePageComponent(Context context, IAttributeSet? attrs) : base(context, attrs) { }

    }
}
