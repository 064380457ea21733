/*
 * Receipt record carrying an id, a file name and the raw file bytes.
 */
namespace Expenses.Mobile.Api.Models.Receipts
{
    public class Receipt
    {
        public int Id { get; set; }
        public string FileName { get; set; }
        public byte[] FileData { get; set; }
    }
}
