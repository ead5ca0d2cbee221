/*
 * Declares three layout members with implicit values 0, 1 and 2.
 */
namespace StowagePlanner.Controls
{
	public enum HatchControlStyle
	{
		/// <summary>
		/// VerticalTwoBay is value 0, so it is the default.
		/// </summary>
		VerticalTwoBay,
		VerticalThreeBay,
		HorizontalThreeBay
	}
}
