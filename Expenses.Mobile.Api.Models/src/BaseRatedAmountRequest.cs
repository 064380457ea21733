/*
 * Shared input for rated-amount calculations, inherited by the straight and start/end request
 * types.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.ComponentModel.DataAnnotations;

    public class BaseRatedAmountRequest
    {
        [Required]
        public int QuestionId { get; set; }

        [Required]
        public string ExpenseId { get; set; }

        /// <summary>
        /// Range passes a null value, so each nullable field here is optional, and only a supplied
        /// negative number fails validation.
        /// </summary>
        [Range(0, int.MaxValue)]
        public int? ParentNum { get; set; }

        [Range(0, int.MaxValue)]
        public int? Dimension1 { get; set; }

        [Range(0, int.MaxValue)]
        public int? Dimension2 { get; set; }

        [Range(0, int.MaxValue)]
        public int? Dimension3 { get; set; }

        [Range(0, int.MaxValue)]
        public int? Dimension4 { get; set; }
    }
}
