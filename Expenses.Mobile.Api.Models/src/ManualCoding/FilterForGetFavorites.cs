/*
 * Filter carrying applied charge codes and a transaction reference. Both fields are required, and
 * validation caps the reference at 25 characters.
 */
using System.ComponentModel.DataAnnotations;
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.ManualCoding
{
    public sealed class FilterForGetFavorites
    {
        [NotNull]
        [Required]
        public string AppliedChargeCodes { get; set; }

        [NotNull]
        [Required]
        [MaxLength(25)]
        public string TransactionRef { get; set; }
    }
}
