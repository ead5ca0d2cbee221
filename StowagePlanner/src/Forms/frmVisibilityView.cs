/*
 * Shows the visibility figures as a three-column list of item, value and result. On Load the form
 * stores itself in Program.gFrmVisibilityView and fills the list, and it clears that reference
 * when closed, so other code can reach RefreshForm only while the window is open. RefreshForm
 * reruns the stability calculation, then rebuilds every row from Program.gVis. The Add helper
 * writes each number with two decimals.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Visibility check: the blind distance ahead of the bridge that Visibility.CalcInvisibleLen
    /// gives for the current drafts and top tiers, against the IMO, Suez and Panama requirements.
    /// </summary>
    public class frmVisibilityView : Form
    {
        ListView lvw = new ListView();

        public frmVisibilityView()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Visibility";
            lvw.View = View.Details;
            lvw.Dock = DockStyle.Fill;
            lvw.Columns.Add("Item", 190);
            lvw.Columns.Add("Value", 90);
            lvw.Columns.Add("Result", 60);
            this.Controls.Add(lvw);
            this.ClientSize = new Size(350, 300);
            this.Load += delegate { Program.gFrmVisibilityView = this; RefreshForm(); };
            this.FormClosed += delegate { Program.gFrmVisibilityView = null; };
        }

        public void RefreshForm()
        {
            // The stability calculation runs before any gVis value is read.
            Program.gStability.CalcStability();
            Classes.Visibility v = Program.gVis;
            // The list is cleared and rebuilt on each refresh, so calling RefreshForm repeatedly
            // never duplicates rows.
            lvw.Items.Clear();
            Add("Draft Aft (m)", v.DraftA, "");
            Add("Draft Mid (m)", v.DraftM, "");
            Add("Draft Fore (m)", v.DraftF, "");
            Add("Trim (m)", v.Trim, "");
            Add("Viewing point from AP (m)", v.VPDist, "");
            Add("Viewing point height (m)", v.VPHeight, "");
            // A negative BayIdx means there is no blocking bay, so a dash is shown instead of
            // reading gBay.
            lvw.Items.Add(new ListViewItem(new string[] { "Blocking bay", v.BayIdx >= 0 ? Program.gBay[v.BayIdx].BayNo : "-", "" }));
            Add("Blocking stack from AP (m)", v.CPDist, "");
            Add("Blocking stack height (m)", v.CPHeight, "");
            Add("Invisible length (m)", v.InvisibleLength, "");
            // A check reads NG only when the invisible length is strictly greater than the
            // requirement. A tie passes, so 500.00 against 500.00 gives OK.
            Add("IMO requirement (m)", v.IMOReq, v.InvisibleLength > v.IMOReq ? "NG" : "OK");
            Add("Suez requirement (m)", v.SuezReq, v.InvisibleLength > v.SuezReq ? "NG" : "OK");
            Add("Panama requirement (m)", v.PanamaReq, v.InvisibleLength > v.PanamaReq ? "NG" : "OK");
        }

        private void Add(string item, double value, string result)
        {
            // Values are formatted to two decimals, so 7.5 shows as 7.50.
            lvw.Items.Add(new ListViewItem(new string[] { item, value.ToString("0.00"), result }));
        }
    }
}
