using System;

namespace ShipEditor.Classes
{
	/// <summary>
	/// Summary description for CoverStatus.
	/// </summary>
	internal class CoverStatus : ICloneable 
	{
		public int iNoCoverSet;
		public HatchCoverSet[] hchCoverSet;

		/// <summary>
		/// Shallow copy; the clone shares the same hchCoverSet array.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
