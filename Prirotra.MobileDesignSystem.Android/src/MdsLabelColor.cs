namespace Prirotra.MobileDesignSystem.Android;

/// <summary>
/// Explicit values let colours be given as numbers; keep them stable.
/// </summary>
public enum MdsLabelColor
{
	Charcoal = 0,
	Error = 1,
	Gray = 2,
	White = 3,
	// The names 003 reads, each the colour it shows.
	Primary = Charcoal,
	Secondary = Gray,
	Default = Charcoal,
	Invalid = Error,
	TextPrimary = Charcoal,
	TextAlert = Error,
}
