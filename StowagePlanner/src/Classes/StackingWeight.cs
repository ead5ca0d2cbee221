/*
 * Holds three float weight totals (TtlWgt, StkWgt, RmdWgt), each starting at zero.
 */
namespace StowagePlanner.Classes
{
    class StackingWeight
    {
        public float TtlWgt = 0;
        public float StkWgt = 0;
        public float RmdWgt = 0;
    }
}
