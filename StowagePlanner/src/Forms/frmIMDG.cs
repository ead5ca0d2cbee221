/*
 * Takes an IMDG class and UN number, stores them in gOption, and asks
 * gFuncTool.FindLoadablePosition to mark the cells where such a unit may go. The checked mode is
 * reset and old marks cleared before the search. Both plan views are redrawn afterwards. The boxes
 * are pre-filled from the stored values, so the last query reappears.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Asks the IMDG class and UN number (kept in gOption.CheckedDgc / CheckedUno, the IMDG profile),
    /// then marks the cells where such a unit may be stowed (FuncTool.FindLoadablePosition IMDG).
    /// </summary>
    public class frmIMDG : Form
    {
        TextBox tbxClass = new TextBox();
        TextBox tbxUno = new TextBox();

        public frmIMDG()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Find IMDG Position";
            Label lbl1 = new Label();
            lbl1.Text = "IMDG Class";
            lbl1.Location = new Point(10, 15);
            Label lbl2 = new Label();
            lbl2.Text = "UN No";
            lbl2.Location = new Point(10, 45);
            tbxClass.Location = new Point(110, 12);
            tbxClass.Text = Program.gOption.CheckedDgc;
            tbxUno.Location = new Point(110, 42);
            // The UN number box accepts at most four characters.
            tbxUno.MaxLength = 4;
            tbxUno.Text = Program.gOption.CheckedUno;
            this.Controls.AddRange(new Control[] { lbl1, lbl2, tbxClass, tbxUno });
            this.ClientSize = new Size(295, 75);
            frmWeightCls.AddOkCancel(this, btnOK_Click);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Mode and marks are reset first, so a search that finds no position leaves nothing
            // checked and the mode at None.
            Program.gOption.CheckedMode = CheckedMode.None;
            Program.gFuncPlan.ClearCheckedInfo();
            Program.gOption.CheckedDgc = tbxClass.Text.Trim();
            Program.gOption.CheckedUno = tbxUno.Text.Trim();
            // IMDG mode is set only when the search marked at least one position.
            if (Program.gFuncTool.FindLoadablePosition(LoadablePositionMode.IMDG) > 0)
                Program.gOption.CheckedMode = CheckedMode.IMDG;
            Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
            Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
            this.Close();
        }
    }
}
