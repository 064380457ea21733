/*
 * Holds the cardholder's name shown in an approval summary; NotNull marks intent only.
 */
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.CardHolderCardManagement.Approvals
{
    public sealed class CardholderInfo
    {
        [NotNull] public string Forename { get; set; }
        [NotNull] public string Surname { get; set; }
    }
}
