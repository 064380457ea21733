/*
 * Concrete approval rule page props that add no members and no checks. Every value is kept and
 * handled by ApprovalRulePageBaseProps.
 */
using System;
using Components.Core.Features.Expense;
using Components.Core.Features.Shared;
using JetBrains.Annotations;

namespace Components.Core.Features.ExpenseDetails.PropsObjects
{
    [PublicAPI]
    public class ApprovalRulePageProps : ApprovalRulePageBaseProps
    {
        /// <summary>
        /// All eight arguments go to the base constructor unchanged and in the same order,
        /// including characterLimit and the readOnly flag.
        /// </summary>
        public ApprovalRulePageProps(
            string title,
            ApprovalCommentListProps approvalCommentListProps,
            string sendButtonTitle,
            Action<string> didTapSendButton,
            string commentHint,
            int characterLimit,
            EmptyViewProps emptyViewProps,
            bool readOnly) : base(title,
            approvalCommentListProps,
            sendButtonTitle,
            didTapSendButton,
            commentHint,
            characterLimit,
            emptyViewProps,
            readOnly) { }
    }
}
