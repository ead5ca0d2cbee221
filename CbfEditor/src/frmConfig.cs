/*
 * Lets the user choose between the five-group and three-group weight grouping: the two radio
 * buttons start from Program.WggMode, and OK writes the choice back to it and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CbfEditor
{
    /// <summary>
    /// Sets the weight grouping (Program.WggMode) the print summary uses.
    /// </summary>
    public class frmConfig : Form
    {
        RadioButton rdoWgg5 = new RadioButton();
        RadioButton rdoWgg3 = new RadioButton();

        public frmConfig()
        {
            this.Text = "Configuration";
            this.Icon = new Icon(Program.ICON_CBF_EDITOR_PATH);
            this.ClientSize = new Size(260, 100);
            rdoWgg5.Text = "Weight group X / H / M / L / U";
            rdoWgg5.SetBounds(10, 8, 240, 22);
            rdoWgg3.Text = "Weight group H / M / L";
            rdoWgg3.SetBounds(10, 34, 240, 22);
            // If WggMode is neither value, both buttons start unchecked and OK then stores Wgg_5.
            rdoWgg5.Checked = Program.WggMode == Program.WgtCls.Wgg_5;
            rdoWgg3.Checked = Program.WggMode == Program.WgtCls.Wgg_3;
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.SetBounds(175, 66, 75, 25);
            btnOK.Click += new EventHandler(btnOK_Click);
            this.Controls.AddRange(new Control[] { rdoWgg5, rdoWgg3, btnOK });
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only a checked three-group button gives Wgg_3, and anything else gives Wgg_5; the
            // buttons share one container, so at most one can be checked.
            Program.WggMode = rdoWgg3.Checked ? Program.WgtCls.Wgg_3 : Program.WgtCls.Wgg_5;
            this.Close();
        }
    }
}
