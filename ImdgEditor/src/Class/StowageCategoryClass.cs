/*
 * Holds one TB_STOWAGE_CATEGORY row, columns 0 and 1, as trimmed strings.
 */
using System;

namespace ImdgEditor.Class
{
    public class StowageCategoryClass
    {
        // STOWAGE CATEGORY CLASS
        public String sCategory;
        public String sStowage;
    }
}
