/*
 * A coding template reference by id and name.
 */
namespace Expenses.Mobile.Api.Models.Transactions
{
    public class TransactionCodingTemplate
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
