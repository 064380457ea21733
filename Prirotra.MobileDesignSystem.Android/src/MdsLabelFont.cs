namespace Prirotra.MobileDesignSystem.Android;

/// <summary>
/// Explicit values, not in display order; Header4 is 6, so append new members rather than renumber.
/// </summary>
public enum MdsLabelFont
{
	Body1 = 0,
	Body2 = 1,
	Header1 = 2,
	Header2 = 3,
	Header3 = 4,
	Caption = 5,
	Header4 = 6,
	// The names 003 reads, each the font it shows.
	SupportingText = Caption,
	SubtitleBold = Header4,
}
