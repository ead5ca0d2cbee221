using System;
using System.Collections.Generic;

namespace DataConversion.Classes
{
    /// <summary>
    /// A shallow copy is enough for this row because every field is a string or a value type.
    /// </summary>
    public class HoldRowInfo : ICloneable
    {
        public String sNo = "";         //Hold Row No
        public float fTcg;              //Transverse Cenremtre Of Gravity(meter)
        public float fHclear;			//Height Clear Between Tiers(mieter)
        public float fCgclear;			//Centre Girder Clear Height(mieter)
        public float fStkWgt;           //Stack Weight(ton)

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
