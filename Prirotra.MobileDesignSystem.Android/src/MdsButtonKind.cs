/*
 * Button kinds, numbered explicitly from 0 (Primary) to 4 (PrimaryImage).
 */
namespace Prirotra.MobileDesignSystem.Android;

public enum MdsButtonKind
{
	Primary = 0,
	Secondary = 1,
	Flat = 2,
	Image = 3,
	PrimaryImage = 4,
}
