/*
 * Holds four float values, fAfFrame, fFrFrame, fWgt and fLcg, all starting at zero.
 */
using System.Windows.Forms;

namespace ShipEditor.Classes
{
    public class LgtWgtInfo 
    {
        public float fAfFrame = 0;
        public float fFrFrame = 0;
        public float fWgt = 0;
        public float fLcg = 0;
    }
}
