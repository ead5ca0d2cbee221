/*
 * Finds the units that match every filled filter box, marks their cells as checked, and refreshes
 * the general and bay plans to show them. Labels drives both the box layout and the per-unit value
 * array in FindContainers, so the two must keep the same order. The search clears earlier marks
 * first, then sets the checked mode from whether anything matched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Finds the units of the plan that match every filled box (POL, POD, operator, type, size,
    /// F/E, weight class) and marks their cells as checked positions, as the position finders do.
    /// </summary>
    public class frmFind : Form
    {
        /// <summary>
        /// The position of each label here must match the field at the same index in the values
        /// array built in FindContainers.
        /// </summary>
        static readonly string[] Labels = { "POL", "POD", "Operator", "Type", "Size", "F/E", "Wgt Class" };
        TextBox[] tbx = new TextBox[Labels.Length];
        Label lblResult = new Label();

        public frmFind()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Find";
            for (int i = 0; i < Labels.Length; i++)
            {
                Label lbl = new Label();
                lbl.Text = Labels[i];
                lbl.Location = new Point(10, 15 + i * 27);
                lbl.Size = new Size(70, 20);
                tbx[i] = new TextBox();
                // Box text is upper-cased as typed, but unit fields are compared as stored
                // (trimmed and case-sensitive).
                tbx[i].CharacterCasing = CharacterCasing.Upper;
                tbx[i].Location = new Point(85, 12 + i * 27);
                tbx[i].Size = new Size(80, 20);
                this.Controls.Add(lbl);
                this.Controls.Add(tbx[i]);
            }
            Button btnFind = new Button();
            btnFind.Text = "Find";
            btnFind.Location = new Point(185, 12);
            btnFind.Click += new EventHandler(btnFind_Click);
            Button btnClose = new Button();
            btnClose.Text = "Close";
            btnClose.Location = new Point(185, 41);
            btnClose.Click += delegate { this.Close(); };
            lblResult.Location = new Point(10, 20 + Labels.Length * 27);
            lblResult.Size = new Size(250, 20);
            this.Controls.AddRange(new Control[] { btnFind, btnClose, lblResult });
            this.AcceptButton = btnFind;
            this.ClientSize = new Size(270, 45 + Labels.Length * 27);
        }

        /// <summary>Marks the cells of the matching units; returns how many there are.</summary>
        public int FindContainers()
        {
            // Marks from any earlier search are removed first, so only this search's matches stay
            // checked.
            Program.gFuncPlan.ClearCheckedInfo();
            int cnt = 0;
            foreach (Cntr c in Program.gCntr)
            {
                string[] values = { c.POL, c.POD, c.Opr, c.Type, c.Size, c.FullEmpty, c.WGG };
                bool match = true;
                for (int i = 0; i < Labels.Length; i++)
                    if (tbx[i].Text.Trim() != "" && (values[i] ?? "").Trim() != tbx[i].Text.Trim()) match = false;
                if (!match) continue;
                // dhidx 0 selects the deck cell grid of the unit's bay, and any other value
                // selects the hold grid.
                if (c.dhidx == 0) Program.gBay[c.bidx].DCell[c.ridx, c.tidx].Checked = true;
                else Program.gBay[c.bidx].HCell[c.ridx, c.tidx].Checked = true;
                cnt++;
            }
            // The checked mode stays on only when at least one cell was marked.
            Program.gOption.CheckedMode = cnt > 0 ? CheckedMode.Loadable : CheckedMode.None;
            Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
            Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
            return cnt;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Without a loaded vessel (gGeneral null), the search does not run.
            if (Program.gGeneral == null) return;
            lblResult.Text = FindContainers().ToString() + " container(s) found.";
        }
    }
}
