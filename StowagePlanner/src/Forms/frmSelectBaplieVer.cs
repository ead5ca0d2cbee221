/*
 * Asks for the BAPLIE version and the line-break option of an export. The caller reads the choice
 * from the two public fields after the dialog returns. OK copies the checked label and the
 * checkbox into them and sets DialogResult to OK, which closes the modal form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// BAPLIE version of an export ("BAPLIE 1.5", "BAPLIE 2.0.7", "BAPLIE 2.2", as FuncFile.ExportBaplie
    /// switches on) and whether each segment ends with a line break.
    /// </summary>
    public class frmSelectBaplieVer : Form
    {
        /// <summary>
        /// This stays "" unless OK is pressed. It holds the exact label text of the checked button.
        /// </summary>
        public string baplieVersion = "";
        public bool baplieCRLFflag = false;
        RadioButton[] rbtn;
        CheckBox cbxCRLF = new CheckBox();

        public frmSelectBaplieVer()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "BAPLIE Version";
            rbtn = frmWeightCls.AddRadioGroup(this, "Version", new string[] { "BAPLIE 1.5", "BAPLIE 2.0.7", "BAPLIE 2.2" }, 1, 5);
            cbxCRLF.Text = "Line break after each segment";
            cbxCRLF.Location = new Point(10, rbtn[0].Parent.Bottom + 5);
            cbxCRLF.Size = new Size(250, 20);
            // Line breaks are on unless the user clears the box.
            cbxCRLF.Checked = true;
            this.Controls.Add(cbxCRLF);
            this.ClientSize = new Size(295, cbxCRLF.Bottom + 10);
            frmWeightCls.AddOkCancel(this, btnOK_Click);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (RadioButton r in rbtn)
                if (r.Checked) baplieVersion = r.Text;
            baplieCRLFflag = cbxCRLF.Checked;
            this.DialogResult = DialogResult.OK;
        }
    }
}
