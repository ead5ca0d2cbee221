/*
 * Shows the forecast's remark list in a multiline box, one remark per line, and on OK replaces
 * that list with the edited lines.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace CbfEditor
{
    /// <summary>
    /// Edits the remarks of the forecast ("80" lines), one remark per line.
    /// </summary>
    public class frmRemarks : Form
    {
        TextBox tbxRemark = new TextBox();

        public frmRemarks()
        {
            this.Text = "Remark";
            this.Icon = new Icon(Program.ICON_CBF_EDITOR_PATH);
            this.ClientSize = new Size(500, 300);
            tbxRemark.Multiline = true;
            tbxRemark.ScrollBars = ScrollBars.Both;
            tbxRemark.Dock = DockStyle.Fill;
            if (Program.gGeneral != null)
                tbxRemark.Lines = (string[])Program.gGeneral.alRemark.ToArray(typeof(string));
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Dock = DockStyle.Bottom;
            btnOK.Click += new EventHandler(btnOK_Click);
            this.Controls.Add(tbxRemark);
            this.Controls.Add(btnOK);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Program.gGeneral == null) return;
            // A new list replaces the old one rather than clearing it. Lines that are empty or
            // hold only spaces are dropped, and the kept lines are stored untrimmed, so their
            // leading spaces survive.
            Program.gGeneral.alRemark = new ArrayList();
            foreach (string sRemark in tbxRemark.Lines)
                if (sRemark.Trim() != "") Program.gGeneral.alRemark.Add(sRemark);
            this.Close();
        }
    }
}
