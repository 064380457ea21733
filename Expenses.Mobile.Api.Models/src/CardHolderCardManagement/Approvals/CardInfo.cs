/*
 * Identifies the card in an approval summary by issuer and last four digits, along with its
 * original amount.
 */
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.CardHolderCardManagement.Approvals
{
    public sealed class CardInfo
    {
        [NotNull] public string Issuer { get; set; }
        [NotNull] public string LastFourDigits { get; set; }
        [NotNull] public decimal OriginalCardAmount { get; set; }
    }
}
