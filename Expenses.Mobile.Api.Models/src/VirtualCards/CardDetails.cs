/*
 * Immutable card details: every property is get-only and set once by the constructor.
 */
namespace Expenses.Mobile.Api.Models.VirtualCards
{
    using Prirotra;
    using JetBrains.Annotations;

    public class CardDetails
    {
        public CardDetails(
            Date creationDate,
            [NotNull] string issuer,
            [NotNull] string firstName,
            [NotNull] string lastName,
            PaymentType paymentType)
        {
            // The issuer and both names pass through Argv.NotNull with their parameter names
            // before they are stored. The creation date and payment type are stored as given.
            CreationDate = creationDate;
            Issuer = Argv.NotNull(issuer, nameof(issuer));
            FirstName = Argv.NotNull(firstName, nameof(firstName));
            LastName = Argv.NotNull(lastName, nameof(lastName));
            PaymentType = paymentType;
        }

        public Date CreationDate { get; }

        [NotNull]
        public string Issuer { get; }

        [NotNull]
        public string FirstName { get; }

        [NotNull]
        public string LastName { get; }

        public PaymentType PaymentType { get; }
    }
}
