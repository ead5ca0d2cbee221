/*
 * Carries one string and four floats, and can copy itself through ICloneable.
 */
using System;
using System.Windows.Forms;

namespace ShipEditor.Classes
{
    public class HoldRowInfo : System.ICloneable
    {
        public string sNo= "";
        public float fTcg=0;
        public float fHclear=0;
        public float fCgclear=0;
        public float fStkWgt=0;        /// <summary> 
        /// cloning for this structure
        /// </summary> 

        public object Clone()
        {
            // All fields are floats or a string, so this shallow copy is fully independent of the
            // original.
            return this.MemberwiseClone();
        }
    }
    
}
