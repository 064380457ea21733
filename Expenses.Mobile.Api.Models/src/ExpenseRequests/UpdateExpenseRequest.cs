/*
 * Partial update of an expense request's descriptions, receipt settings and payment choice.
 */
using JetBrains.Annotations;
using System.ComponentModel.DataAnnotations;

namespace Expenses.Mobile.Api.Models.ExpenseRequests
{
    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
    public class UpdateExpenseRequest
    {
        /// <summary>
        /// Null passes validation, but text longer than 500 characters fails.
        /// </summary>
        [MaxLength(500)]
        public string Description1 { get; set; }

        [MaxLength(500)]
        public string Description2 { get; set; }

        public bool? ReceiptFlag { get; set; }

        public ReceiptAttachedOptionType? ReceiptAttachedOption { get; set; }

        /// <summary>
        /// This is a plain int, so no attribute here limits it to the defined payment types.
        /// </summary>
        public int? PaymentType { get; set; }

        public string DynamicCardAccountNumber { get; set; }
    }
}
