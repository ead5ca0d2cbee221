/*
 * Pairs two float values, fDisp and fAngle, both starting at zero.
 */
using System.Windows.Forms
    ;
namespace ShipEditor.Classes
{
    public class FloodAngleInfo
    {
        public float fDisp = 0;
        public float fAngle = 0;
    }
}
