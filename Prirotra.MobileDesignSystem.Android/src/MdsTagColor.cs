namespace Prirotra.MobileDesignSystem.Android;

/// <summary>
/// Values are read from the tagColor XML attribute as ints; keep them in line with the attribute's
/// values.
/// </summary>
public enum MdsTagColor
{
	Orange = 0,
	Green = 1,
	Red = 2,
	// The names 003 reads, each the colour it shows; Default is the tag's default, Orange.
	Success = Green,
	Warning = Orange,
	Default = Orange,
}
