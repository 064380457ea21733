/*
 * Captures a cash entry with a validated description, date and amount, plus an optional linked
 * image.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Expenses.Mobile.Api.Models.Cash
{
    public class CashForm
    {
        [Required]
        [StringLength(100)]
        public string Description { get; set; }

        [Required]
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// The bounds are inclusive: 0.00 and negatives fail, 0.01 passes, and anything above
        /// 9999999999 fails.
        /// </summary>
        [Range(0.01, 9999999999)]
        public decimal Amount { get; set; }

        public int? LinkedImageId { get; set; }
    }
}
