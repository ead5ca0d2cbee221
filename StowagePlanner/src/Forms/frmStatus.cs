using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// The floating status bar ("FloatStatusBar"): shows the texts of the main window's status
    /// toolbar (utbStatus) while that toolbar is hidden. Registers itself as Program.gFrmStatus.
    /// </summary>
    public partial class frmStatus : Form
    {
        private static readonly string[] statusKeys = { "VesselName", "Voyage", "sts_POL", "sts_POD", "sts_2POD", "sts_DLV", "sts_Cargo", "sts_Type", "sts_Size", "sts_WGT", "sts_1Opt", "sts_2Opt", "sts_Sft" };

        public frmStatus()
        {
            InitializeComponent();
            this.Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
            Program.gFrmStatus = this;
        }

        /// <summary>
        /// Copies the caption and text of each status tool of utmStability into the list.
        /// </summary>
        public void RefreshForm()
        {
            lvStatus.Items.Clear();
            foreach (string key in statusKeys)
            {
                TextBoxTool tool = Program.gFrmMain.utmStability.Tools[key] as TextBoxTool;
                if (tool == null) continue;
                ListViewItem item = lvStatus.Items.Add(tool.SharedProps.Caption);
                item.SubItems.Add(tool.Text);
            }
        }

        private void frmStatus_Activated(object sender, EventArgs e)
        {
            RefreshForm();
        }

        private void frmStatus_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.gFrmStatus = null;
        }
    }
}
