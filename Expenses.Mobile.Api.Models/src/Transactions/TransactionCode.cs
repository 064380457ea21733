/*
 * One coding entry on a transaction line: name, code, description and an optional type.
 */
namespace Expenses.Mobile.Api.Models.Transactions
{
    public class TransactionCode
    {
        public string Description { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public int? Type { get; set; }
    }
}
