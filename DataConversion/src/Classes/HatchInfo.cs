using System;

namespace DataConversion.Classes
{
    /// <summary>
    /// Holds row clearances, covers and row limits for one hatch, kept separately for the deck and
    /// the hold.
    /// </summary>
    public class HatchInfo : ICloneable
    {
        public float[] fHRowClr;      // Hold Row Clearance

        public HatchCover[] Cover;    // Hatch Cover File
        public int iNoCovers;         // Number of Covers

        public int iDmaxTr;           // Deck Max. Rows
        public int iDbRow;            // Deck Begin Row
        public int iDeRow;            // Deck Final Row

        public int iHmaxTr;           // Hold Max. Rows
        public int iHbRow;            // Hold Begin Row
        public int iHeRow;            // Hold Final Row

        /// <summary>
        //	1	:	Derrick
        //	2	:	Derrick Pedestal
        //	3	:	Derrick Crane A-Frame
        //	4	:	Jumbo Derrick Pedestal
        /// </summary>
        public String sDerrick;		  // The type of Windlass No.1

        /// <summary>
        /// Sizes fHRowClr from Program.gShip.iHMaxRows, so Program.gShip must be set before this is
        /// called or a NullReferenceException is thrown. Each clearance starts as its own index,
        /// for example 0, 1, 2.
        /// </summary>
        public HatchInfo()
        {
            fHRowClr = new float[Program.gShip.iHMaxRows];
            for (int i = 0; i < Program.gShip.iHMaxRows; i++)
            {
                fHRowClr[i] = (float)i;
            }
        }

        /// <summary>
        /// Used when the hold row count is known without the global ship. A count of zero gives an
        /// empty array.
        /// </summary>
        public HatchInfo(int hrowCount)
        {
            fHRowClr = new float[hrowCount];
            for (int i = 0; i < hrowCount; i++)
            {
                fHRowClr[i] = (float)i;
            }
        }

        /// <summary>
        /// MemberwiseClone copies references, so the clone shares the fHRowClr and Cover arrays
        /// with the original. Editing one changes the other.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
