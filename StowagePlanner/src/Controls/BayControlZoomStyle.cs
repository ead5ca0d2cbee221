/*
 * Declares nine ordered zoom members; values run from 0 through 8.
 */
namespace StowagePlanner.Controls
{
	public enum BayControlZoomStyle
	{
		/// <summary>
		/// P100 is 0 and the default, and each later member adds one.
		/// </summary>
		P100,
		P125,
		P150,
		P175,
		P200_GeneralView,
		P250,
		P300,
		P450_ScanView,
		P800_BayView
	}
}
