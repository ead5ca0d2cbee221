/*
 * Declares two side-view modes as an enum with implicit values.
 */
namespace StowagePlanner.Controls
{
	public enum VesselSideViewStyle
	{
		/// <summary>
		/// GeneralArrangement has value 0, so an unset field defaults to it.
		/// </summary>
		GeneralArrangement,
		Visibility
	}
}
