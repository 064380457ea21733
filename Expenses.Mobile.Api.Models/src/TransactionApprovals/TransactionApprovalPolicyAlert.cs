namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    /// <summary>
    ///     Defines a single rule
    /// </summary>
    public class TransactionApprovalPolicyAlert
    {
        /// <summary>
        ///     Transaction Ref of transaction
        /// </summary>
        public string TransactionRef { get; set; }
        /// <summary>
        ///     Identifier for rule
        /// </summary>
        public string WorkflowRule { get; set; }
        /// <summary>
        ///     The rule amount
        /// </summary>
        public int WorkflowRuleAmountRule { get; set; }
        /// <summary>
        ///     Display display in user interface
        /// </summary>
        public string WorkflowRuleDescription { get; set; }
        /// <summary>
        ///     First amount for criteria
        /// </summary>
        public decimal WorkflowRuleAmount1 { get; set; }
        /// <summary>
        ///     Second amount for criteria
        /// </summary>
        public decimal WorkflowRuleAmount2 { get; set; }
        /// <summary>
        ///     Work subject of transaction
        /// </summary>
        public string WorkflowSubject { get; set; }
        /// <summary>
        ///     Approval Id
        /// </summary>
        public int ApprovalId { get; set; }
    }
}
