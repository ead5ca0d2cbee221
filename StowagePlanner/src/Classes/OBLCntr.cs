/*
 * Pairs a Cntr reference, null until assigned, with a DeleteTag flag that starts false.
 */
namespace StowagePlanner.Classes
{
    class OBLCntr
    {
        public Cntr cntr;
        public bool DeleteTag = false;
    }
}
