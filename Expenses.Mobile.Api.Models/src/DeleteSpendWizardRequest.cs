/*
 * Names the spend wizard to delete. An id below 1, including an omitted 0, fails validation.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.ComponentModel.DataAnnotations;

    public class DeleteSpendWizardRequest
    {
        [Range(1, int.MaxValue)]
        public int SpendWizardId { get; set; }
    }
}
