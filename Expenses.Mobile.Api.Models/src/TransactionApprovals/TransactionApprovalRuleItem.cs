using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    /// <summary>
    ///     Defines a single rule
    /// </summary>
    public class TransactionApprovalRuleItem
    {
        /// <summary>
        ///     Identifier for rule
        /// </summary>
        public string WorkflowRule { get; set; }
        /// <summary>
        ///     Display display in user interface
        /// </summary>
        public string WorkflowRuleDescription { get; set; }
        /// <summary>
        ///     The rule amount
        /// </summary>
        public int WorkflowRuleAmountRule { get; set; }
        /// <summary>
        ///     First amount for criteria
        /// </summary>
        public decimal? WorkflowRuleAmount1 { get; set; }
        /// <summary>
        ///     Second amount for criteria
        /// </summary>
        public decimal? WorkflowRuleAmount2 { get; set; }
        /// <summary>
        ///     Unique Id for rule
        /// </summary>
        public int ApprovalId { get; set; }
        /// <summary>
        ///     Is the current approver the original approver enabling for reject approvals to be passed back vs another manager's approval rule
        /// </summary>
        public bool IsOriginalApprover { get; set; }
        /// <summary>
        ///     Is the rule read only
        /// </summary>
        public bool ReadOnly { get; set; }
        /// <summary>
        ///     Is the rule delegated
        /// </summary>
        public bool IsDelegated { get; set; }
        /// <summary>
        ///     List of manager's to delegate to
        /// </summary>
        public List<TransactionApproverDetails> ApproverList { get; set; }
        /// <summary>
        ///     Used to display DELEGATED TO or EXPIRED text labels in UI
        /// </summary>
        public WorkflowStatus? ApproverWorkflowRoleStatus { get; set; }
        /// <summary>
        ///     Has Issuer company disabled the request reject rule that controls display of the views
        /// </summary>
        public bool HasIssuerDisabledDeclineApprovalRule { get; set; }
        /// <summary>
        ///     Does the user have permission to approve all
        /// </summary>
        public bool IsApproveAllAllowed { get; set; }
        /// <summary>
        ///     Has Issuer company disabled the request reject rule that controls display of the views
        /// </summary>
        public bool HasCompanyDisabledDeclineApprovalRule { get; set; }
        /// <summary>
        ///     Is the approval action being processed and cannot do anything else
        /// </summary>
        public bool IsApprovalLocked { get; set; }
        /// <summary>
        ///     list of messages if any in communication hub
        /// </summary>
        public List<CommunicationHistoryMessage> Messages { get; set; }
    }
}
