/*
 * A borderless, always-on-top 200x60 window with a centred "Please wait..." label, kept out of the
 * taskbar. Because StartPosition is Manual, the code that shows it must set its Location.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// "Please wait" window shown while a host transfer runs (frmWINSUpDown).
    /// </summary>
    public class frmWaitWindow : Form
    {
        public frmWaitWindow()
        {
            Label lbl = new Label();
            lbl.Text = "Please wait...";
            lbl.Dock = DockStyle.Fill;
            lbl.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(lbl);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ClientSize = new Size(200, 60);
        }
    }
}
