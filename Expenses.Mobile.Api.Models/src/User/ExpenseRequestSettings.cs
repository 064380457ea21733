/*
 * Counts of active and inactive accounts, plus the RetainOldCoding flag.
 */
namespace Expenses.Mobile.Api.Models.User
{
    public class ExpenseRequestSettings
    {
        public int ActiveAccountCount { get; set; }

        public int InactiveAccountCount { get; set; }

        public bool RetainOldCoding { get; set; }
    }
}
