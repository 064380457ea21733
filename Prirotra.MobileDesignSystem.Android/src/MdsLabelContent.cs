namespace Prirotra.MobileDesignSystem.Android;

/// <summary>
/// Explicit values let the content mode be given as a number; keep it stable.
/// </summary>
public enum MdsLabelContent
{
	Singleline = 0,
	Multiline = 1,
	// The names 003 reads, each the content mode it shows.
	Unset = Singleline,
	Emphasized = Singleline,
	RichTextHtml = Multiline,
}
