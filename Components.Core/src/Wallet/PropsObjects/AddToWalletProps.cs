/*
 * Holds the add-to-wallet view data for one device type: two narration phrases, and the press
 * callback that the shared Wallet base exposes through the ButtonPressed override. Every reference
 * argument goes through NotNull before it is stored.
 */
using Prirotra;

#nullable enable

namespace Components.Core.Features.Wallet.PropsObjects;

public sealed record AddToWalletProps : WalletLinkingProps.Wallet {
	public AddToWalletProps(
		DeviceType type,
		string iconsGroupNarrationPhrase,
		string buttonNarrationPhrase,
		Action buttonPressed
	) {
		Type = type;

		IconsGroupNarrationPhrase = iconsGroupNarrationPhrase.NotNull(nameof(iconsGroupNarrationPhrase));
		ButtonPressed = buttonPressed.NotNull(nameof(buttonPressed));
		ButtonNarrationPhrase = buttonNarrationPhrase.NotNull(nameof(buttonNarrationPhrase));
	}

	public DeviceType       Type                      { get; }
	public string           IconsGroupNarrationPhrase { get; }
	public string           ButtonNarrationPhrase     { get; }
	public override Action? ButtonPressed             { get; }
}
