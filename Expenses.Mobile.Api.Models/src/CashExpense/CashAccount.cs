/*
 * Describes one account offered for cash expenses: its label, number, issuer, status code,
 * ordering index and delegation flag.
 */
namespace Expenses.Mobile.Api.Models.CashExpense
{
    public class CashAccount
    {
        public string AccountCustomLabel { get; set; }
        public string AccountNumber { get; set; }
        public int CardStatus { get; set; }
        public string Issuer { get; set; }
        public int OrdinalIndex { get; set; }
        public bool IsDelegated { get; set; }
    }
}
