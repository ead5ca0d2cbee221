/*
 * Builds a tool strip around the shared picLashing control: bay and side combos plus rod-type
 * buttons. The combos write Program.gLashing.bayNo and LashFA, and each change redraws the pattern
 * and any open graph or calculation window. The form registers itself as gFrmLashPattern while it
 * is being built and clears that global and gpicLashing on close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Lashing pattern (the older editor): the rods of a deck bay's fore or aft side, set by
    /// clicking in Controls.picLashing; the rod type comes from the type buttons.
    /// </summary>
    public class frmLashingPattern : Form
    {
        public ComboBox cboBayNo = new ComboBox();
        public ComboBox cboLashFA = new ComboBox();
        public int bayNo = 0;

        public frmLashingPattern()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Lashing Pattern";
            Program.gFrmLashPattern = this;
            FlowLayoutPanel pnlTool = new FlowLayoutPanel();
            pnlTool.Dock = DockStyle.Top;
            pnlTool.Height = 30;
            cboBayNo.DropDownStyle = cboLashFA.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int i = 0; i < Program.gGeneral.NoBays; i++) cboBayNo.Items.Add(Program.gBay[i].BayNo);
            cboLashFA.Items.AddRange(new object[] { "Fore", "Aft" });
            pnlTool.Controls.Add(cboBayNo);
            pnlTool.Controls.Add(cboLashFA);
            // Only the types 0, 1, 2, 3, 6 and 7 get a button. The type travels in Tag and is
            // handed to endLashingType on click.
            foreach (int t in new int[] { 0, 1, 2, 3, 6, 7 })
            {
                Button btn = new Button();
                btn.Text = "Type " + t.ToString();
                btn.Tag = t;
                btn.Click += delegate (object s, EventArgs e) { Program.gpicLashing.endLashingType((int)((Button)s).Tag); };
                pnlTool.Controls.Add(btn);
            }
            // The control must exist before the combos get their starting selection below, because
            // their handlers call RefreshLashing, which redraws it.
            Program.gpicLashing = new Controls.picLashing();
            Program.gpicLashing.Dock = DockStyle.Fill;
            this.Controls.Add(Program.gpicLashing);
            // The strip is added after the fill control so it is docked first, and the pattern
            // fills only the space below it.
            this.Controls.Add(pnlTool);
            // The combo index serves directly as the gBay index and is copied to both this form's
            // bayNo and gLashing.bayNo.
            cboBayNo.SelectedIndexChanged += delegate { bayNo = Program.gLashing.bayNo = cboBayNo.SelectedIndex; RefreshLashing(); };
            cboLashFA.SelectedIndexChanged += delegate { Program.gLashing.LashFA = cboLashFA.SelectedIndex; RefreshLashing(); };
            // Setting the bay first fires RefreshLashing while the side combo has no selection.
            // The guard there returns, so the first real redraw comes when the side is set next.
            cboBayNo.SelectedIndex = Program.gLashing.bayNo;
            cboLashFA.SelectedIndex = Program.gLashing.LashFA;
            this.ClientSize = new Size(760, 520);
            this.FormClosed += delegate { Program.gFrmLashPattern = null; Program.gpicLashing = null; };
        }

        private void RefreshLashing()
        {
            if (cboLashFA.SelectedIndex < 0) return;
            Program.gpicLashing.Refresh();
            if (Program.gFrmLG != null) Program.gFrmLG.RefreshForm();
            if (Program.gFrmLashingCalc != null) Program.gFrmLashingCalc.RefreshForm();
        }
    }
}
