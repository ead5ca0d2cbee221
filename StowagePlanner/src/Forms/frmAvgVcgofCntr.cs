using System;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Average VCG of containers: the height of a unit's centre of gravity in percent of its height
    /// (Stability.fCntrVcgPercent, 50 = middle) that cCargo.CargoBaySum uses; OK recomputes the
    /// stability readouts.
    /// </summary>
    public class frmAvgVcgofCntr : Form
    {
        TextBox[] tbx;

        public frmAvgVcgofCntr()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Average VCG of Containers";
            tbx = frmSpecialRemark.AddFields(this, new string[] { "VCG (% of height)" }, new string[] { Program.gStability.fCntrVcgPercent.ToString() }, new int[] { 5 }, 60);
            frmWeightCls.AddOkCancel(this, btnOK_Click);
            frmSpecialRemark.MoveButtons(this);
            this.Load += delegate { Program.gFrmVcgCntr = this; };
            this.FormClosed += delegate { Program.gFrmVcgCntr = null; };
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            float f;
            if (!float.TryParse(tbx[0].Text, out f) || f < 0 || f > 100)
            {
                MessageBox.Show("Input a percentage between 0 and 100.", this.Text);
                return;
            }
            Program.gStability.fCntrVcgPercent = f;
            Program.gFrmMain.RefreshStability();
            Program.gFuncPlan.RefreshAll();
            this.Close();
        }
    }
}
