/*
 * Holds one or more bay drawings side by side in a scrolling panel. Each setAddBay call adds a
 * picBay for a new bay index, appends its bay number to the title and resizes the window. Closing
 * clears Program.gFrmBay.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Single-bay window of the stowage form: one Controls.picBay per bay given (the first by the
    /// constructor, more by setAddBay), side by side.
    /// </summary>
    public class frmBay : Form
    {
        Panel pnlBay = new Panel();
        List<Controls.picBay> bayView = new List<Controls.picBay>();

        public frmBay(int bidx)
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Bay";
            pnlBay.Dock = DockStyle.Fill;
            pnlBay.AutoScroll = true;
            this.Controls.Add(pnlBay);
            setAddBay(bidx);
            this.FormClosed += delegate { Program.gFrmBay = null; };
        }

        public void setAddBay(int bidx)
        {
            // A bay that is already shown is not added twice.
            if (bayView.Exists(delegate (Controls.picBay p) { return p.bidx == bidx; })) return;
            Controls.picBay pb = new Controls.picBay(bidx);
            pb.changeRate(1);
            // Each new view starts 5 px to the right of the last one.
            pb.Left = bayView.Count == 0 ? 0 : bayView[bayView.Count - 1].Right + 5;
            pnlBay.Controls.Add(pb);
            bayView.Add(pb);
            this.Text += " " + Program.gBay[bidx].BayNo;
            // The window is sized from the newest view with a 5 px margin; any wider content
            // scrolls in the panel.
            this.ClientSize = new Size(pb.Right + 5, pb.Height + 5);
        }

        public void RefreshForm()
        {
            foreach (Controls.picBay pb in bayView) pb.Refresh();
        }
    }
}
