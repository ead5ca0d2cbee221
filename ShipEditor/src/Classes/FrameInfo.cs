/*
 * Holds two floats and an int; the fDraft and fArea arrays stay null until a caller allocates
 * them.
 */
using System.Windows.Forms;

namespace ShipEditor.Classes
{
    public class FrameInfo
    {
        public float fFmNo = 0;
        public float fDist = 0;
        public int iNoBonj = 0;
        public float[] fDraft ;
        public float[] fArea ;
    }
}
