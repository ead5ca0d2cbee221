/*
 * Holds three public strings, two compatibility groups and a stowage value, with no logic; all
 * start null.
 */
namespace StowagePlanner.Classes
{
    public class MixedStowageClass
    {
        public string sCompatibilityGroupFirst;
        public string sCompatibilityGroupSecond;
        public string sStowage;
        public MixedStowageClass()
        {
            
        }
    }
}
