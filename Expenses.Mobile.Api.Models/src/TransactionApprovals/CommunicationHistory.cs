/*
 * Message thread for one approval of a transaction: CommunicationHistory names the transaction
 * reference and approval id, and each message carries its text, sender and type.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class CommunicationHistory
    {
        public string TransactionRef { get; set; }
        public int ApprovalId { get; set; }
        public List<CommunicationHistoryMessage> Messages { get; set; }
    }

    public class CommunicationHistoryMessage
    {
        /// <summary>
        /// A string, not a DateTime, so its format is whatever the producer writes.
        /// </summary>
        public string MessageTimestamp { get; set; }
        public string MessageContent { get; set; }
        public string EmployeeNum { get; set; }
        public string EmployeeForename { get; set; }
        public string EmployeeSurname { get; set; }
        public string MessageType { get; set; }
    }
}
