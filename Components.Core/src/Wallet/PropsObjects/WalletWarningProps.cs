using Prirotra;

#nullable enable

namespace Components.Core.Features.Wallet.PropsObjects;

/// <summary>
/// WalletLinkingProps
/// </summary>
public record WalletWarningProps : WalletLinkingProps.Wallet {
	public enum WarningType {
		DefaultCardNotSet,
		CardNotAvailable
	}

	/// <summary>
	/// The narration phrase goes through NotNull; message may be null; type is a value and needs no check.
	/// </summary>
	public WalletWarningProps(string? message, string narrationPhrase, WarningType type) {
		NarrationPhrase = narrationPhrase.NotNull(nameof(narrationPhrase));
		Message         = message; // do not default to empty string
		Type            = type;
	}

	public string? Message         { get; } // do not default to empty string
	public string  NarrationPhrase { get; }
	public WarningType Type { get; }
}
