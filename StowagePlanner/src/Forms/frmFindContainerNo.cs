/*
 * Finds one unit by container number, marks its cell as checked, selects its bay in the main
 * toolbar, and opens the bay view. btnFind_Click validates the number through
 * gFuncTool.IsCorrectCntrNo before calling FindContainer. The position found is shown in the
 * label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Finds one unit by its container number: its cell is marked as a checked position and its bay
    /// is shown in the bay view; the position is written below the box.
    /// </summary>
    public class frmFindContainerNo : Form
    {
        TextBox tbxCno = new TextBox();
        Label lblResult = new Label();

        public frmFindContainerNo()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Find Container No";
            tbxCno.CharacterCasing = CharacterCasing.Upper;
            // The box accepts at most 11 characters.
            tbxCno.MaxLength = 11;
            tbxCno.Location = new Point(10, 12);
            tbxCno.Size = new Size(150, 20);
            Button btnFind = new Button();
            btnFind.Text = "Find";
            btnFind.Location = new Point(170, 10);
            btnFind.Click += new EventHandler(btnFind_Click);
            lblResult.Location = new Point(10, 40);
            lblResult.Size = new Size(240, 20);
            this.Controls.AddRange(new Control[] { tbxCno, btnFind, lblResult });
            this.AcceptButton = btnFind;
            this.ClientSize = new Size(255, 65);
        }

        /// <summary>The unit with that number, its cell marked; null if the number is not in the plan.</summary>
        internal Cntr FindContainer(string cno)
        {
            // Earlier marks are cleared even when the number is not found, so a failed search
            // leaves nothing checked.
            Program.gFuncPlan.ClearCheckedInfo();
            // Both sides are trimmed before comparing, and the first unit in gCntr with that
            // number is used.
            Cntr found = Program.gCntr.Find(delegate (Cntr c) { return c.Cno.Trim() == cno.Trim(); });
            if (found == null) return null;
            if (found.dhidx == 0) Program.gBay[found.bidx].DCell[found.ridx, found.tidx].Checked = true;
            else Program.gBay[found.bidx].HCell[found.ridx, found.tidx].Checked = true;
            Program.gOption.CheckedMode = CheckedMode.Loadable;
            return found;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Nothing happens when no vessel is loaded or the box is blank.
            if (Program.gGeneral == null || tbxCno.Text.Trim() == "") return;
            if (!Program.gFuncTool.IsCorrectCntrNo(tbxCno.Text.Trim()))
            {
                MessageBox.Show("Incorrect container number.", this.Text);
                return;
            }
            // The raw box text is passed here; FindContainer does the trimming.
            Cntr c = FindContainer(tbxCno.Text);
            if (c == null)
            {
                lblResult.Text = "Not found.";
                return;
            }
            lblResult.Text = "Bay " + c.Bay + "  Row " + c.Row + "  Tier " + c.Tier;
            ((ComboBoxTool)Program.gFrmMain.utmStability.Tools["BAY"]).SelectedIndex = c.bidx;
            // The general plan is redrawn with the new mark, the bay view is opened if needed, and
            // then the bay plan is redrawn so it shows the mark too.
            Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
            Program.CheckLoadForm<frmBayView>();
            Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
        }
    }
}
