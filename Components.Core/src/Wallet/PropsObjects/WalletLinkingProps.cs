/*
 * Closed set of linking states: Hidden carries no data, and Visible carries a list of Wallet
 * entries.
 */
using Prirotra;

#nullable enable

namespace Components.Core.Features.Wallet.PropsObjects;

/// <summary>
/// WalletLinkingProps Root
/// </summary>
public abstract record WalletLinkingProps {
	/// <summary>
	/// WalletLinkingProps.Hidden
	/// </summary>
	public sealed record Hidden : WalletLinkingProps;

	/// <summary>
	/// WalletLinkingProps.Visible
	/// </summary>
	public sealed record Visible : WalletLinkingProps {
		public Visible(List<Wallet> AvailableWallets) {
			this.AvailableWallets = AvailableWallets.NotNull(nameof(AvailableWallets));
		}

		public List<Wallet> AvailableWallets { get; }

		/// <summary>
		/// Visible declares its own constructor, so the compiler generates no Deconstruct; this one
		/// enables positional patterns over the wallet list.
		/// </summary>
		public void Deconstruct(out List<Wallet> AvailableWallets) {
			AvailableWallets = this.AvailableWallets;
		}
	}

	/// <summary>
	/// WalletLinkingProps.Wallet
	/// </summary>
	public abstract record Wallet {
		/// <summary>
		/// Without an override, this getter has no setter or initializer, so it returns null.
		/// </summary>
		public virtual Action? ButtonPressed { get; }
	}
}
