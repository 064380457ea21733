/*
 * Asks for the spend wizards of one transaction, named by a required id of at most 25 characters.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.ComponentModel.DataAnnotations;

    public class ExpenseSpendWizardRequest
    {
        [Required]
        [StringLength(25)]
        public string TransactionId { get; set; }
    }
}
