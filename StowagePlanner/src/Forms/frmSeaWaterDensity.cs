/*
 * Edits the sea-water density and refreshes the views that depend on it. The field shows the
 * current value with three decimals. While open, the form registers itself as Program.gFrmSWD and
 * clears that on close. OK keeps the form open on bad input and otherwise stores the value,
 * refreshes stability and plan, and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Sea-water density (Stability.fSeaWaterDensity) at which cDisp.CalcDisplacement enters the
    /// hydrostatic table; OK recomputes the stability readouts.
    /// </summary>
    public class frmSeaWaterDensity : Form
    {
        TextBox[] tbx;

        public frmSeaWaterDensity()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Sea Water Density";
            tbx = frmSpecialRemark.AddFields(this, new string[] { "Density (t/m3)" }, new string[] { Program.gStability.fSeaWaterDensity.ToString("0.000") }, new int[] { 6 }, 60);
            frmWeightCls.AddOkCancel(this, btnOK_Click);
            // MoveButtons sets the accept button's DialogResult to None, so OK no longer closes
            // the form by itself and btnOK_Click decides.
            frmSpecialRemark.MoveButtons(this);
            this.Load += delegate { Program.gFrmSWD = this; };
            this.FormClosed += delegate { Program.gFrmSWD = null; };
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            float f;
            // Parsing follows the current culture. Zero, negative or unparseable text shows the
            // message and keeps the form open.
            if (!float.TryParse(tbx[0].Text, out f) || f <= 0)
            {
                MessageBox.Show("Input a positive density.", this.Text);
                return;
            }
            // The value is stored before the two refreshes so both recompute with the new density.
            Program.gStability.fSeaWaterDensity = f;
            Program.gFrmMain.RefreshStability();
            Program.gFuncPlan.RefreshAll();
            this.Close();
        }
    }
}
