/*
 * Holds a displacement and a fixed array of eight zeroed angle values.
 */
namespace DataConversion.Classes
{
    public class KnInfo
    {
        public float fDisp = 0.0F;
        public float[] fAngle = new float[8];
    }
}
