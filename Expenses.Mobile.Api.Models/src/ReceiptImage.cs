/*
 * A receipt image with its id, file type, name, decimal width and height, and raw contents as a
 * byte array.
 */
namespace Expenses.Mobile.Api.Models
{
    public class ReceiptImage
    {
        public int Id { get; set; }

        public FileType FileType { get; set; }

        public string FileName { get; set; }

        public decimal Width { get; set; }

        public decimal Height { get; set; }

        public byte[] Contents { get; set; }
    }
}
