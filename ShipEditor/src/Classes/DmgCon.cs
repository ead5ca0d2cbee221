/*
 * Pairs two float values, fDisp and fMinGM, both starting at zero; the class is visible only
 * inside its assembly.
 */
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.Misc;

namespace ShipEditor.Classes
{
    internal class DmgCon
    {
        public float fDisp = 0;
        public float fMinGM = 0;
    }
}
