/*
 * Models the virtual card details page as immutable states, each of which redeclares its
 * positional properties with Argv checks so that bad values are caught when the record is built.
 * Loading holds only the header. Loaded holds every section. LoadingCardData extends Loaded with a
 * narration phrase, so a pattern match on Loaded also matches LoadingCardData and must test
 * LoadingCardData first.
 */
using JetBrains.Annotations;
using Components.Core.Features.Wallet.PropsObjects;
using Prirotra;

namespace Components.Core.Features.VirtualCards.PropsObjects;

/// <summary>
/// The virtual card details page: loading (only the header shows), loaded, or loaded while the
/// card data is fetched again.
/// </summary>
[PublicAPI]
public abstract record VirtualCardDetailsPageProps
{
    /// <summary>
    /// Private, so outside types cannot derive through this constructor, while the states nested
    /// here can.
    /// </summary>
    private VirtualCardDetailsPageProps()
    {
    }

    [PublicAPI]
    public sealed record Loading(VirtualCardHeaderProps HeaderProps) : VirtualCardDetailsPageProps
    {
        /// <summary>
        /// Redeclaring the positional property with an initializer replaces the property the
        /// compiler would generate, so the check runs when the record is constructed.
        /// </summary>
        public VirtualCardHeaderProps HeaderProps { get; } = Argv.NotNull(HeaderProps, nameof(HeaderProps));
    }

    /// <summary>
    /// Not sealed: LoadingCardData is a Loaded page with the card-data spinner on.
    /// </summary>
    [PublicAPI]
    public record Loaded(
        VirtualCardHeaderProps HeaderProps,
        CardDetailsProps CardDetailsProps,
        VirtualCardTypeProps VirtualCardTypeProps,
        RequestDetailsProps RequestDetailsProps,
        WalletLinkingProps WalletLinkingProps) : VirtualCardDetailsPageProps
    {
        public VirtualCardHeaderProps HeaderProps { get; } = Argv.NotNull(HeaderProps, nameof(HeaderProps));

        public CardDetailsProps CardDetailsProps { get; } = Argv.NotNull(CardDetailsProps, nameof(CardDetailsProps));

        public VirtualCardTypeProps VirtualCardTypeProps { get; } = Argv.NotNull(VirtualCardTypeProps, nameof(VirtualCardTypeProps));

        public RequestDetailsProps RequestDetailsProps { get; } = Argv.NotNull(RequestDetailsProps, nameof(RequestDetailsProps));

        public WalletLinkingProps WalletLinkingProps { get; } = Argv.NotNull(WalletLinkingProps, nameof(WalletLinkingProps));
    }

    /// <summary>
    /// Record equality compares runtime types, so a LoadingCardData never equals a Loaded even when
    /// all five sections are equal.
    /// </summary>
    [PublicAPI]
    public sealed record LoadingCardData(
        VirtualCardHeaderProps HeaderProps,
        CardDetailsProps CardDetailsProps,
        VirtualCardTypeProps VirtualCardTypeProps,
        RequestDetailsProps RequestDetailsProps,
        WalletLinkingProps WalletLinkingProps,
        string LoadingNarrationPhrase)
        : Loaded(HeaderProps, CardDetailsProps, VirtualCardTypeProps, RequestDetailsProps, WalletLinkingProps)
    {
        /// <summary>
        /// A derived record's initializers run before its base constructor, so this phrase is
        /// checked before the inherited sections are.
        /// </summary>
        public string LoadingNarrationPhrase { get; } = Argv.NotNullOrEmpty(LoadingNarrationPhrase, nameof(LoadingNarrationPhrase));
    }
}
