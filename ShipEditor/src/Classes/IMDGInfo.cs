/*
 * Keeps an int count beside a string array that stays null until it is set.
 */
using System.Windows.Forms;

namespace ShipEditor.Classes
{
    internal class IMDGInfo
    {
        public int iNoImdg = 0;
        public string[] imdgCode;

    }
}
