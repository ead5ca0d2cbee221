/*
 * Hosts the shared lashing graph control in a window and publishes it through
 * Program.gpicLashingGraph so other windows can redraw it. RefreshForm sets the caption from
 * gLashing's bay index and side, then redraws. Closing clears both globals.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Lashing graph of the lashing bay and side (gLashing.bayNo / LashFA), drawn by
    /// Controls.picLashingGraph.
    /// </summary>
    public class frmLashingGraph : Form
    {
        public frmLashingGraph()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Lashing Graph";
            Program.gpicLashingGraph = new Controls.picLashingGraph();
            Program.gpicLashingGraph.Dock = DockStyle.Fill;
            this.Controls.Add(Program.gpicLashingGraph);
            this.ClientSize = new Size(700, 500);
            this.Load += delegate { RefreshForm(); };
            this.FormClosed += delegate { Program.gFrmLG = null; Program.gpicLashingGraph = null; };
        }

        public void RefreshForm()
        {
            // bayNo is an index into gBay, not the bay number itself; LashFA 0 reads as Fore and
            // any other value as Aft.
            this.Text = "Lashing Graph : Bay " + Program.gBay[Program.gLashing.bayNo].BayNo + (Program.gLashing.LashFA == 0 ? " Fore" : " Aft");
            Program.gpicLashingGraph.Refresh();
        }
    }
}
