/*
 * Identifies a stored image by its integer id, file type text and file name.
 */
namespace Expenses.Mobile.Api.Models
{
    public class ImageResultModel
    {
        public int Id { get; set; }

        public string FileType { get; set; }

        public string FileName { get; set; }
    }
}
