/*
 * Pairs a displacement value with its flood angle, both starting at zero.
 */
namespace DataConversion.Classes
{
    public class FloodAngleInfo
    {
        public float fDisp = 0.0F;
        public float fAngle = 0.0F;
    }
}
