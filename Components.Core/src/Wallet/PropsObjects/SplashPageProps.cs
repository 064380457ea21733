/*
 * Positional record for a splash page. Each property redeclares its generated one so that its
 * initializer can pass the texts through NotNullOrEmpty and the button through NotNull.
 */
using static Components.Core.Features.Shared.ButtonProps;
using Prirotra;

#nullable enable

namespace Components.Core.Features.Wallet.PropsObjects;

public sealed record SplashPageProps(string Title, string Description, Visible OkButton, bool IsVisible) {
	public string  Title       { get; } = Title.NotNullOrEmpty(nameof(Title));
	public string  Description { get; } = Description.NotNullOrEmpty(nameof(Description));
	public Visible OkButton    { get; } = OkButton.NotNull(nameof(OkButton));
	public bool    IsVisible   { get; } = IsVisible;
}
