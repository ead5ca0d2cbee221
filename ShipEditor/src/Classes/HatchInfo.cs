/*
 * Holds per-row float values in fHRowClr, an array of HatchCover objects with a count, and several
 * int settings. Either constructor fills fHRowClr with each row's own index, so for three rows it
 * holds 0, 1, 2 until a caller overwrites entries.
 */
using System;
using System.Windows.Forms;
namespace ShipEditor.Classes
{
    public class HatchInfo : System.ICloneable
    {
        public float[] fHRowClr;
        /// <summary>
        /// Cover is null after construction, and nothing here keeps iNoCovers in step with its
        /// length.
        /// </summary>
        public HatchCover[] Cover;
        public int iNoCovers = 0;
        public int iDmaxTr = 0;
        public int iDbRow = 0;
        public int iDeRow = 0;
        public int iHmaxTr = 0;
        public int iHbRow = 0;
        public int iHeRow = 0;
        public string sDerrick;
        
        /// <summary>
        /// Sizes the array from Program.gShip.iHMaxRows, so that shared Ship must exist and hold
        /// its row count first; a count of zero gives an empty array.
        /// </summary>
        public HatchInfo()
        {
            fHRowClr = new float [Program.gShip.iHMaxRows];
            for(int iRow =0 ; iRow< Program.gShip.iHMaxRows ; iRow++)
            {
                fHRowClr[iRow] = iRow;
            }
        }

        /// <summary>
        /// Takes the size directly and so does not depend on Program.gShip; a negative count throws
        /// when the array is created.
        /// </summary>
        public HatchInfo(int hrowCount)
        {
            fHRowClr = new float[hrowCount];
            for (int iRow = 0; iRow < hrowCount; iRow++)
            {
                fHRowClr[iRow] = iRow;
            }
        }
        /// <summary> 
        /// cloning for this structure
        /// </summary> 

        public object Clone()
        {
            // This is a shallow copy: the clone shares the same fHRowClr and Cover arrays, so
            // changing an element through one shows in the other.
            return this.MemberwiseClone();
        }
    }
}
