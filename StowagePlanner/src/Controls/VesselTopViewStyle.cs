/*
 * Declares two top-view modes as an enum with implicit values.
 */
namespace StowagePlanner.Controls
{
	public enum VesselTopViewStyle
	{
		/// <summary>
		/// IMDG has value 0, so an unset field defaults to it.
		/// </summary>
		IMDG,
		Reefer
	}
}
