/*
 * Holds one TB_SEGREGATION row, columns 0 to 2, as trimmed strings.
 */
using System;

namespace ImdgEditor.Class
{
    public class SegregationClass
    {
        // SEGREGATION CLASS
        public String sClassFirst;
        public String sClassSecond;
        public String sSegregation;
    }
}
