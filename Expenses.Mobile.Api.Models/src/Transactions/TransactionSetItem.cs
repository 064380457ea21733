/*
 * One transaction in a set, with its id, account type and state flags, plus a shell expense id for
 * template transactions.
 */
namespace Expenses.Mobile.Api.Models.Transactions
{
    public class TransactionSetItem
    {
        public string TransactionId { get; set; }
        public bool Todo { get; set; }
        public bool PendingApproval { get; set; }
        public bool Complete { get; set; }
        public string AccountType { get; set; }
        public bool IsPersonal { get; set; }
        public bool IsDraft { get; set; }

        /// <summary>
        /// Used for template transactions
        /// </summary>
        public string ShellExpenseId { get; set; }
    }
}
