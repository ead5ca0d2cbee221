/*
 * Lists one row per IMDG entry of every dangerous-goods unit, with its position, number, ports,
 * class, UN number and sub-risks. RefreshForm walks bay indexes in order and, for each, scans the
 * whole unit list. Rows therefore come out by bay index and, within a bay, in the order of gCntr.
 * A unit with several entries gives several rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// IMDG map: every dangerous-goods unit of the plan with its position, class and UN number, by
    /// bay (deck above hold) as the plan holds them.
    /// </summary>
    public class frmIMDGMap : Form
    {
        ListView lvw = new ListView();

        public frmIMDGMap()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "IMDG Map";
            lvw.View = View.Details;
            lvw.FullRowSelect = true;
            lvw.Dock = DockStyle.Fill;
            foreach (string s in new string[] { "Bay", "D/H", "Row", "Tier", "Container No", "POL", "POD", "Class", "UN No", "Sub Risk" })
                lvw.Columns.Add(s, 70);
            this.Controls.Add(lvw);
            this.ClientSize = new Size(720, 400);
            this.Load += delegate { Program.gFrmIMDGMap = this; RefreshForm(); };
            this.FormClosed += delegate { Program.gFrmIMDGMap = null; };
        }

        public void RefreshForm()
        {
            // Redrawing is suspended while the list is rebuilt and resumed at the end.
            lvw.BeginUpdate();
            lvw.Items.Clear();
            for (int b = 0; b < Program.gBay.Length; b++)
                foreach (Cntr c in Program.gCntr)
                {
                    // Units of other bays, and units without an IMDG list, are skipped in this
                    // pass.
                    if (c.bidx != b || c.lstIMDG == null) continue;
                    foreach (AddIMDGInfo d in c.lstIMDG)
                        lvw.Items.Add(new ListViewItem(new string[] { c.Bay, c.dhidx == 0 ? "D" : "H", c.Row, c.Tier, c.Cno, c.POL, c.POD,
                            d.DGClass, d.UNNo, (d.SRisk1 + " " + d.SRisk2 + " " + d.SRisk3 + " " + d.SRisk4).Trim() }));
                }
            lvw.EndUpdate();
        }
    }
}
