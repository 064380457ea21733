/*
 * Asks for the wizards of one account, whose number is required and at most 100 characters.
 */
namespace Expenses.Mobile.Api.Models
{
using System.ComponentModel.DataAnnotations;

    public class SpendWizardListRequest
    {
        [Required]
        [StringLength(100)]
        public string AccountNum { get; set; }
    }
}
