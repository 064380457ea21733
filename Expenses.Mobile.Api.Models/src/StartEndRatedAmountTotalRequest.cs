/*
 * A rated-amount request that adds required start and end clock values as text. Their format is
 * not checked here.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.ComponentModel.DataAnnotations;

    public class StartEndRatedAmountTotalRequest : BaseRatedAmountRequest
    {
        [Required]
        public string ClockStart { get; set; }

        [Required]
        public string ClockEnd { get; set; }
    }
}
