using System;

namespace DataConversion.Classes
{
    /// <summary>
    /// A shallow copy is enough here because both fields are a string or a value type.
    /// </summary>
    public class TierInfo : ICloneable
    {
        public String sNo = "";         //Tier No
        public float fVcg;              //Vertical Cenremtre Of Gravity(meter)

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
