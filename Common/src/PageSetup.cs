/*
 * Two enums give page orientation and page measurement units, each with its first member at zero.
 */
namespace Common
{
	public enum PageOrientation
	{
		Portrait=0,
		Landscape=1
	}

	public enum PageSetupUnits
	{
		Inch=0,
		Centimeter
	}
}
