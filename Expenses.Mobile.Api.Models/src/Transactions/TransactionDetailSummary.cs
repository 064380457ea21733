using Expenses.Mobile.Api.Models.Expenses;

namespace Expenses.Mobile.Api.Models.Transactions
{
    /// <summary>
    /// Contains data to display in a Transaction Details Summary.
    /// IMPORTANT: DO NOT return TransactionDetails objects because this model is the public contract to supply the client with only the data it needs to display the Transaction Details Summary
    /// </summary>
    public class TransactionDetailSummary : TransactionDetails
    {
        /// <summary>
        /// Adds list-level status fields on top of everything in TransactionDetails.
        /// </summary>
        public ExpenseSubmitStatus ExpenseSubmitStatus { get; set; }
        public bool HasPolicyWorkflowTriggered { get; set; }
        public bool HasReceiptImages { get; set; }
        public bool IsCodingRequired { get; set; }
        public bool IsPersonal { get; set; }
        public string MerchantGroup { get; set; }
        public string MerchantGroupIcon { get; set; }
        /// <summary>
        /// An int code, like TransactionStatus in TransactionSummary.
        /// </summary>
        public int TransactionStatus { get; set; }
        public bool IsReceiptAvailabilityEnabled { get; set; }
    }
}
