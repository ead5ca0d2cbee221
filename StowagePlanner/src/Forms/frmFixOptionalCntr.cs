/*
 * Reassigns the optional-POD units of the loading profile to a chosen port through
 * gFuncPlan.FixOptionalContainers. "Select Port" only raises gOption.SelectFixPort. setRefresh
 * shows the profile's two optional PODs and gOption.SelectedPort, and the window is registered in
 * Program.gFrmFixOptionalCntr so setRefresh can be reached while it is open. Closing the window
 * clears both the registration and the flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Fixes optional containers: the units of the profile's POD / 2nd POD get the port picked in
    /// the port window (Select Port sets gOption.SelectFixPort; frmPort calls setRefresh) through
    /// FuncPlan.FixOptionalContainers.
    /// </summary>
    public class frmFixOptionalCntr : Form
    {
        Label lblOptional = new Label();
        Label lblPort = new Label();

        public frmFixOptionalCntr()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Fix Optional Container";
            lblOptional.Location = new Point(10, 15);
            lblOptional.Size = new Size(200, 20);
            lblPort.Location = new Point(10, 45);
            lblPort.Size = new Size(200, 20);
            Button btnSelect = new Button();
            btnSelect.Text = "Select Port";
            btnSelect.Location = new Point(215, 12);
            btnSelect.Size = new Size(90, 23);
            // This button only sets the flag; the port itself is read later from
            // gOption.SelectedPort.
            btnSelect.Click += delegate { Program.gOption.SelectFixPort = true; };
            Button btnFix = new Button();
            btnFix.Text = "Fix";
            btnFix.Location = new Point(215, 42);
            btnFix.Size = new Size(90, 23);
            btnFix.Click += new EventHandler(btnFix_Click);
            this.Controls.AddRange(new Control[] { lblOptional, lblPort, btnSelect, btnFix });
            this.ClientSize = new Size(315, 75);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Load += delegate { Program.gFrmFixOptionalCntr = this; setRefresh(); };
            // SelectFixPort is reset on close so the port-selection mode does not outlive this
            // window.
            this.FormClosed += delegate { Program.gFrmFixOptionalCntr = null; Program.gOption.SelectFixPort = false; };
        }

        public void setRefresh()
        {
            lblOptional.Text = "Optional POD : " + Program.gProfile.POD + " / " + Program.gProfile.POD2;
            lblPort.Text = "Fix to : " + Program.gOption.SelectedPort;
        }

        private void btnFix_Click(object sender, EventArgs e)
        {
            int n = Program.gFuncPlan.FixOptionalContainers();
            // The plan is marked changed only when at least one unit was reassigned, but the count
            // is reported either way, including 0.
            if (n > 0) Program.DirtyFlag = true;
            MessageBox.Show(n.ToString() + " container(s) fixed.", this.Text);
        }
    }
}
