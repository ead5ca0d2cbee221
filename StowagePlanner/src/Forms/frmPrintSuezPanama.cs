/*
 * Collects a canal choice and a copy count, then hands both to one of two print forms. OK hides
 * this form and opens the chosen print form modally over this form's owner. This form closes only
 * after that print form returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Print of the canal information: asks Suez or Panama and the copies, then opens the print
    /// form of that canal (frmPrintSuezInfo / frmPrintPanamaInfo) with them.
    /// </summary>
    public class frmPrintSuezPanama : Form
    {
        /// <summary>
        /// Index 0 is Suez, so any state where rbtn[0] is not checked opens the Panama print form.
        /// </summary>
        RadioButton[] rbtn;
        NumericUpDown nudCopy = new NumericUpDown();

        public frmPrintSuezPanama()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Panama / Suez Canal";
            rbtn = frmWeightCls.AddRadioGroup(this, "Canal", new string[] { "Suez Canal", "Panama Canal" }, 0, 5);
            Label lbl = new Label();
            lbl.Text = "Copies";
            lbl.Location = new Point(10, rbtn[0].Parent.Bottom + 8);
            lbl.Size = new Size(60, 20);
            nudCopy.Location = new Point(75, rbtn[0].Parent.Bottom + 5);
            nudCopy.Size = new Size(50, 20);
            // Raising Minimum to 1 lifts the default value of 0 to 1, so the copy count starts at
            // one and stays within 1..99.
            nudCopy.Minimum = 1;
            nudCopy.Maximum = 99;
            this.Controls.Add(lbl);
            this.Controls.Add(nudCopy);
            this.ClientSize = new Size(295, nudCopy.Bottom + 10);
            frmWeightCls.AddOkCancel(this, btnOK_Click);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The form hides first so only the print form shows. The print form gets this.Owner,
            // not this form, as its owner because this form closes next.
            this.Hide();
            if (rbtn[0].Checked) new frmPrintSuezInfo((int)nudCopy.Value).ShowDialog(this.Owner);
            else new frmPrintPanamaInfo((int)nudCopy.Value).ShowDialog(this.Owner);
            this.Close();
        }
    }
}
