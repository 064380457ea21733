/*
 * Carries an expense's edited fields: id and hash, descriptions, date, dispute and receipt state,
 * coding lines, template choice and tax amount.
 */
using Expenses.Mobile.Api.Models.ManualCoding;
using JetBrains.Annotations;
using System;
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Coding
{
    public class UpdateExpenseModel
    {
        [NotNull]
        public string Id { get; set; }

        public Expenses.CodingTemplateValidationResult? CodingTemplateValidationResult { get; set; }
        public DateTime Date { get; set; }

        public string Description1 { get; set; }
        public string Description2 { get; set; }

        /// <summary>
        /// Marked NotNull, matching the Hash exposed on ExpenseDetailsModel.
        /// </summary>
        [NotNull]
        public string Hash { get; set; }

        public bool? IsDisputed { get; set; }

        /// <summary>
        /// May be null, since nothing initializes the list.
        /// </summary>
        public List<RequestForUpdateCodingLine> Lines { get; set; }

        public bool? ReceiptFlag { get; set; }
        public ReceiptAttachedOptionType? ReceiptAttachedOption { get; set; }

        public SelectedCodingTemplateModel SelectedCodingTemplate { get; set; }

        public bool? TemplateApplied { get; set; }

        /// <summary>
        /// Non-nullable, so an omitted value becomes 0.
        /// </summary>
        public decimal TaxAmount { get; set; }

        public string Title { get; set; }
    }
}
