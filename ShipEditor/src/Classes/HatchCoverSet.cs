/*
 * Stores a set name, a type string, two float values and two string values, and can make copies of
 * itself; the class is internal to its assembly.
 */
using System;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Shared;

namespace ShipEditor.Classes
{
    internal class HatchCoverSet : System.ICloneable
    {
        public string sSetName;
        public string sHtype;
        public float fRowSt = 0;
        public float fRowFn = 0;
        public string sBaySt;
        public string sBayFn;
        /// <summary> 
        /// cloning for this structure
        /// </summary> 

        public object Clone()
        {
            // The copy is independent of the original, since every field is a float or a string
            // and strings cannot be changed in place.
            return this.MemberwiseClone();
        }        
}
   
}
