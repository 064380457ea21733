/*
 * Expense approval rule page props; the constructor forwards every argument unchanged to
 * ApprovalRulePageBaseProps and adds no members of its own.
 */
using System;
using Components.Core.Features.Expense;
using Components.Core.Features.Shared;
using Prirotra;

namespace Components.Core.Features.Approvals.ApprovalRule;

public class ExpenseApprovalRulePageProps : ApprovalRulePageBaseProps
{
    public ExpenseApprovalRulePageProps(string title, ApprovalCommentListProps approvalCommentListProps, string sendButtonTitle, Action<string> didTapSendButton, string commentHint, int characterLimit, EmptyViewProps emptyViewProps, bool readOnly) : base(title, approvalCommentListProps, sendButtonTitle, didTapSendButton, commentHint, characterLimit, emptyViewProps, readOnly)
    {
    }
}
