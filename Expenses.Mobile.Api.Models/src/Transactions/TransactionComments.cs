/*
 * One comment record on a transaction, pairing the approver's and the account holder's comments,
 * names and times with the workflow rule's id and description.
 */
using System;

namespace Expenses.Mobile.Api.Models.Transactions
{
    public class TransactionComments
    {
        /// <summary>
        /// Not null and has value for Workflow Comments
        /// </summary>
        public int WorkflowRuleId { get; set; }
        public string WorkflowRuleDescription { get; set; }

        /// <summary>
        /// Both times are nullable, so either side may be absent while the other is set.
        /// </summary>
        public DateTime? ApproverDateTime { get; set; }
        public string ApproverComments { get; set; }
        public string ApproverForeName { get; set; }
        public string ApproverSurname { get; set; }

        public DateTime? AccountHolderDateTime { get; set; }
        public string AccountHolderComments { get; set; }
        public string AccountHolderForeName { get; set; }
        public string AccountHolderSurname { get; set; }
    }
}
