using System;
using System.Collections.Generic;

namespace DataConversion.Classes
{
    public class DeckRowInfo : ICloneable
    {
        public String sNo = "";         //Deck Row No
        public float fTcg;              //Transverse Cenremtre Of Gravity(meter)
        public float fStkWgt;           //Stack Weight(ton)

        /// <summary>
        /// A shallow copy is enough here because every field is a string or a value type.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
