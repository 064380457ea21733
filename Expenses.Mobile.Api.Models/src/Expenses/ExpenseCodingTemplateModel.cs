/*
 * Names a coding template by Id; Required on the int is met by any value, including 0.
 */
using JetBrains.Annotations;
using System.ComponentModel.DataAnnotations;

namespace Expenses.Mobile.Api.Models.Expenses
{
    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
    public class ExpenseCodingTemplateModel
    {
        [Required]
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
