using JetBrains.Annotations;
using Prirotra;

namespace Components.Core.Features.VirtualCards.PropsObjects;

/// <summary>
/// The card's issuer and card type.
/// </summary>
[PublicAPI]
public sealed record VirtualCardTypeProps(string Issuer, string CardType)
{
    public string Issuer { get; } = Argv.NotNullOrEmpty(Issuer, nameof(Issuer));

    public string CardType { get; } = Argv.NotNullOrEmpty(CardType, nameof(CardType));
}
