/*
 * Describes one account by number, custom label, issuer and status; CardStatus and OrdinalIndex
 * are plain integers with no range checked here.
 */
namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    public class Account
    {
        public string AccountCustomLabel { get; set; }
        public string AccountNumber { get; set; }
        public int CardStatus { get; set; }
        public string Issuer { get; set; }
        public int OrdinalIndex { get; set; }
    }
}
