/*
 * Pairs fDisp with an fAngle array of eight elements that is allocated and zero-filled on
 * construction.
 */
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;

namespace ShipEditor.Classes
{
    public class KnInfo
    {
        public float fDisp = 0;
        public float[] fAngle = new float[8];
    }
}
