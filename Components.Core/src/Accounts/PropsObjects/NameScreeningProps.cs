/*
 * Immutable record holding a virtual card id, details text and two callbacks, passing both strings
 * through Argv.NotNullOrEmpty when constructed.
 */
using System;
using Prirotra;
using JetBrains.Annotations;

namespace Components.Core.Features.Accounts.PropsObjects;

[PublicAPI]
public sealed record NameScreeningProps(
	string VirtualCardId,
	string Details,
	Action OpenVirtualCardDetailsPageAction,
	Action CancelAction
)
{
	/// <summary>
	/// Redeclaring this positional property replaces the generated one, so the constructor argument
	/// goes through the check; the Action members get none.
	/// </summary>
	public string VirtualCardId { get; } = Argv.NotNullOrEmpty(VirtualCardId, nameof(VirtualCardId));

	public string Details { get; } = Argv.NotNullOrEmpty(Details, nameof(Details));
}
