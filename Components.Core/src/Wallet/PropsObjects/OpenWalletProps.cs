/*
 * Holds the open-wallet view data for one device type: three display texts, a group narration
 * phrase, and the press callback exposed through the base ButtonPressed override.
 */
using Prirotra;

#nullable enable

namespace Components.Core.Features.Wallet.PropsObjects;

/// <summary>
/// WalletLinkingProps
/// </summary>
public sealed record OpenWalletProps : WalletLinkingProps.Wallet {
	public OpenWalletProps(
		DeviceType type,
		string addedToDeviceText,
		string displayedAsText,
		string openButtonText,
		string groupNarrationPhrase,
		Action buttonPressed
	) {
		Type                 = type;
		AddedToDeviceText    = addedToDeviceText.NotNull(nameof(addedToDeviceText));
		// This is the only argument stored without a NotNull pass, and DisplayedAsText is declared
		// nullable, so views must handle a missing value.
		DisplayedAsText      = displayedAsText; // can be null
		OpenButtonText       = openButtonText.NotNull(nameof(openButtonText));
		GroupNarrationPhrase = groupNarrationPhrase.NotNull(nameof(groupNarrationPhrase));
		ButtonPressed        = buttonPressed.NotNull(nameof(buttonPressed));
	}

	public DeviceType       Type                 { get; }
	public string           AddedToDeviceText    { get; }
	public string           GroupNarrationPhrase { get; }
	public string           OpenButtonText       { get; }
	public  string?          DisplayedAsText { get; }
	public override Action? ButtonPressed        { get; }
}
