/*
 * Carries a language value, which validation requires and caps at 10 characters.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.ComponentModel.DataAnnotations;

    public class LanguageUpdateRequest
    {
        [Required]
        [StringLength(10)]
        public string Language { get; set; }
    }
}
