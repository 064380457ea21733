/*
 * Search filter: the applied codes and transaction reference are required, and the optional query
 * is capped at 49 characters. Status falls back to Valid when not set.
 */
using System.ComponentModel.DataAnnotations;
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.ManualCoding
{
    public sealed class FilterForSearch
    {
        [NotNull]
        [Required]
        public string AppliedChargeCodes { get; set; }

        [CanBeNull]
        [MaxLength(49)]
        public string Query { get; set; }

        [NotNull]
        [Required]
        [MaxLength(25)]
        public string TransactionRef { get; set; }

        public ChargeCodeStatusFilter Status { get; set; } = ChargeCodeStatusFilter.Valid;
    }
}
