/*
 * Holds one named item with seven float values, all zero until set; sItem starts as null.
 */
using System.Windows.Forms;

namespace ShipEditor.Classes
{
    public class DeadWgtInfo
    {
        public string sItem;
        public float fWgt = 0;
        public float fLcg = 0;
        public float fVcg = 0;
        public float fTcg = 0;
        public float fAfFrame = 0;
        public float fFrFrame = 0;
    }
}
