/*
 * A rated-amount request with a unit count, which validation requires to be at least 1.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.ComponentModel.DataAnnotations;

    public class StraightRatedAmountTotalRequest : BaseRatedAmountRequest
    {
        [Required]
        [Range(1, int.MaxValue)]
        public int TotalUnits { get; set; }
    }
}
