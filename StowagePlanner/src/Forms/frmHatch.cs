using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using StowagePlanner.Controls;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Hatch view of the planner: one hatch (its bays side by side, Controls.HatchControl), picked
    /// in the hatch combo; cell clicks edit the plan as in the general plan view, a double-click
    /// opens the bay view of that bay.
    /// </summary>
    public class frmHatch : Form
    {
        ComboBox cboHatch = new ComboBox();
        HatchControl hc = new HatchControl();

        public frmHatch(int hidx)
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Hatch View";
            this.AutoScroll = true;
            for (int i = 0; i < Program.gGeneral.NoHatches; i++) cboHatch.Items.Add("Hatch " + (i + 1).ToString());
            cboHatch.DropDownStyle = ComboBoxStyle.DropDownList;
            cboHatch.Location = new Point(5, 5);
            hc.Style = HatchControlStyle.HorizontalThreeBay;
            hc.Location = new Point(0, 32);
            hc.CellSelectedEvent += delegate (object sender, MouseEventArgs e) { Program.gFuncPlan.CellSelectedEventHandler(this, sender, e); };
            hc.DblClickEvent += new HatchControl._DblClickEvent(hc_DblClickEvent);
            this.Controls.Add(cboHatch);
            this.Controls.Add(hc);
            cboHatch.SelectedIndexChanged += delegate { hc.HatchIndex = cboHatch.SelectedIndex; this.ClientSize = new Size(Math.Max(hc.Right, 200), hc.Bottom); };
            if (hidx < cboHatch.Items.Count) cboHatch.SelectedIndex = hidx;
            this.FormClosed += delegate { Program.gFrmHatch = null; };
        }

        private void hc_DblClickEvent(object sender, EventArgs e)
        {
            BayControl bc = sender as BayControl;
            if (bc == null || bc.BayIndex < 0) return;
            ((ComboBoxTool)Program.gFrmMain.utmStability.Tools["BAY"]).SelectedIndex = bc.BayIndex;
            Program.CheckLoadForm<frmBayView>();
        }

        public void RefreshForm()
        {
            hc.Refresh();
        }
    }
}
