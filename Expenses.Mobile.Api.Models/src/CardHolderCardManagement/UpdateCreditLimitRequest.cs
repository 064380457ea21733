/*
 * Asks to change a card account's credit limit from CurrentCreditLimit to NewCreditLimit.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Expenses.Mobile.Api.Models.CardHolderCardManagement
{
    public class UpdateCreditLimitRequest
    {
        [Required] public string AccountNumber { get; set; }
        /// <summary>
        /// Whole units only. Range rejects negatives, so -1 fails validation while 0 passes.
        /// </summary>
        [Range(0, int.MaxValue)] public int NewCreditLimit { get; set; }
        [Range(0, int.MaxValue)] public int CurrentCreditLimit { get; set; }
        [Required] public string RequestName { get; set; }
        public string Comments { get; set; }
        public string CompanyKey { get; set; }
    }
}
