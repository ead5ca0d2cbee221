/*
 * Holds the state of one cell. Occupied starts false, the string attributes default to "X" except
 * Guide, which defaults to a space, and four more flags start false.
 */
using System;

namespace StowagePlanner.Classes
{
    class CellInfo
    {
        public Boolean Occupied = false;
        public string Slot = "X";
        public string Reefer= "X";
        public string High  = "X";
        public string Guide = " ";
        public string Emt   = "X";
        public string Across   = "X";
        public string Twindeck = "X";
        public string Danger = "X";
        public string FortyFive = "X";

        //특정상황에서만사용하는변수
        public Boolean Checked = false;
        public Boolean OverStowage = false;
        public Boolean Selected = false;
        public Boolean Blinked = false;

    }
}
