/*
 * Holds one TB_PERMITTED_MIXED_STOWAGE row, columns 0 to 2, as trimmed strings.
 */
using System;

namespace ImdgEditor.Class
{
    public class MixedStowageClass
    {
        // MIXED STOWAGE CLASS
        public String sCompatibilityGroupFirst;
        public String sCompatibilityGroupSecond;
        public String sStowage;
    }
}
