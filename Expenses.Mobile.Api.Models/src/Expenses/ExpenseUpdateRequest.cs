/*
 * Update for one expense: descriptions, receipt settings, coded lines, an optional coding
 * template, a hash and a tax amount.
 */
using JetBrains.Annotations;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Expenses.Mobile.Api.Models.Expenses
{
    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
    public class ExpenseUpdateRequest
    {
        /// <summary>
        /// Id must be present, not blank, and at most 25 characters long.
        /// </summary>
        [Required]
        [StringLength(25)]
        public string Id { get; set; }

        /// <summary>
        /// StringLength without Required lets null through but rejects text over 500 characters.
        /// </summary>
        [StringLength(500)]
        public string Description1 { get; set; }

        [StringLength(500)]
        public string Description2 { get; set; }

        public bool? ReceiptFlag { get; set; }

        public ReceiptAttachedOptionType? ReceiptAttachedOption { get; set; }

        public List<ExpenseLine> Lines { get; set; }

        public ExpenseCodingTemplateModel SelectedCodingTemplate { get; set; }

        public bool? TemplateApplied { get; set; }

        public string Hash { get; set; }

        /// <summary>
        /// This is non-nullable, so an omitted tax amount arrives as 0.
        /// </summary>
        public decimal TaxAmount { get; set; }

        public CodingTemplateValidationResult? CodingTemplateValidationResult { get; set; }
    }
}
