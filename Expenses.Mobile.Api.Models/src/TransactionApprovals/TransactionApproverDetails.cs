namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    /// <summary>
    ///     Derives list of manager's when delegating a workflow request
    /// </summary>
    public class TransactionApproverDetails
    {
        /// <summary>
        ///     Account number
        /// </summary>
        public string EmployeeNum { get; set; }
        /// <summary>
        ///     First name
        /// </summary>
        public string ForeName { get; set; }
        /// <summary>
        ///     Surname
        /// </summary>
        public string Surname { get; set; }
        /// <summary>
        ///     Getting the full status as well to know if it is delegated or not
        /// </summary>
        public WorkflowStatus WorkflowRoleStatus { get; set; }
    }
}
