/*
 * Declares two named modes for one control setting, with implicit values.
 */
namespace StowagePlanner.Controls
{
	public enum BayControlStyle
	{
		/// <summary>
		/// Bay has value 0, so an unset field defaults to it.
		/// </summary>
		Bay,
		Vessel
	}
}
