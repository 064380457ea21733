using Prirotra;

#nullable enable

namespace Components.Core.Features.Wallet.PropsObjects;

public sealed record AddToWalletButtonProps : WalletLinkingProps.Wallet {
	/// <summary>
	/// NarrationPhrase stays null when omitted; only the button callback is checked.
	/// </summary>
	public AddToWalletButtonProps(Action buttonPressed, string? narrationPhrase = null) {
		NarrationPhrase = narrationPhrase; // do not default to empty string
		ButtonPressed = buttonPressed.NotNull(nameof(buttonPressed));
	}

	public string? NarrationPhrase { get; } // do not default to empty string

	public override Action ButtonPressed { get; }
}
