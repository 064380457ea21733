/*
 * Sets a favourite flag, kept nullable so that Required rejects an omitted value instead of
 * reading it as false.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.ComponentModel.DataAnnotations;

    public class SpendWizardFavoriteRequest
    {
      [Required]
      public bool? IsFavorite { get; set; }
    }
}
