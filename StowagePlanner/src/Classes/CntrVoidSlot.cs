/*
 * Marks a slot by three integer positions, with an isUse flag that starts false.
 */
using System;

namespace StowagePlanner.Classes
{
    class CntrVoidSlot
    {
        public int bidx = 0;
        public int ridx = 0;   
        public int tidx = 0;
        public Boolean isUse = false;      
    }
}
