/*
 * Holds a type string, two floats and four ints, all zero until set, and can copy itself.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Shared;

namespace ShipEditor.Classes
{
    public class HatchCover : System.ICloneable
    {
        public string sHtype;
        public float fSt = 0;
        public float fFn = 0;
        public int iDeckSt = 0;
        public int iDeckFn = 0;
        public int iHoldSt = 0;
        public int iHoldFn = 0;
        /// <summary> 
        /// cloning for this structure
        /// </summary> 
        public object Clone()
        {
            // MemberwiseClone is enough because each field is a value type or an immutable string;
            // HatchInfo.Clone, by contrast, shares its Cover array with the copy.
            return this.MemberwiseClone();
        }
    }
    
}
