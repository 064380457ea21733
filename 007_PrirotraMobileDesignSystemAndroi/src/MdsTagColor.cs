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
}
