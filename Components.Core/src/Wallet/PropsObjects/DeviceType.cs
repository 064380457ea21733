#nullable enable

namespace Components.Core.Features.Wallet.PropsObjects;

/// <summary>
/// The device a wallet card is added to or opened on.
/// </summary>
public enum DeviceType {
	Phone,
	Watch
}
