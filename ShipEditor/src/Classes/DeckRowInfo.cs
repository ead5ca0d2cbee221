/*
 * Carries one string and two floats, and can copy itself through ICloneable.
 */
using System;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.Misc;

namespace ShipEditor.Classes
{
     public class DeckRowInfo : System.ICloneable
    {
        public string sNo= "";
        public float fTcg=0;
        public float fStkWgt =0;
        /// <summary> 
        /// cloning for this structure
        /// </summary> 

        public object Clone()
        {
            // A shallow copy is enough here, because every field is a float or an immutable
            // string, so the copy shares nothing that can be changed.
            return this.MemberwiseClone();
        }
        
    }
}
