/*
 * Lists the drafts, draft-mark readings, trim, heel, propeller immersion, displacement and
 * sea-water density of the current condition in a two-column list. RefreshForm recomputes
 * stability, then reads Program.gStability.Disp. The list is built and filled through frmDisp's
 * static NewList and AddRow helpers, so each value is formatted with three decimals in the Value
 * column. The window is held in Program.gFrmDraftSummay while open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Draft summary: the drafts at the perpendiculars and the draft marks, trim, heel, propeller
    /// immersion and the sea-water density they were taken at (Stability.cDisp).
    /// </summary>
    public class frmDraftSummary : Form
    {
        ListView lvw;

        public frmDraftSummary()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Draft Summary";
            lvw = frmDisp.NewList(this, "Item", "Value");
            this.ClientSize = new Size(260, 300);
            this.Load += delegate { Program.gFrmDraftSummay = this; RefreshForm(); };
            this.FormClosed += delegate { Program.gFrmDraftSummay = null; };
        }

        public void RefreshForm()
        {
            // The recalculation comes first so that the drafts read below are current.
            Program.gStability.CalcStability();
            Stability.cDisp d = Program.gStability.Disp;
            lvw.Items.Clear();
            frmDisp.AddRow(lvw, "Draft Fore (FP, m)", d.DraftFP);
            frmDisp.AddRow(lvw, "Draft Aft (AP, m)", d.DraftAP);
            // The mean draft is the plain average of the two perpendicular drafts, so FP 8.2 m and
            // AP 9.0 m give 8.600.
            frmDisp.AddRow(lvw, "Draft Mean (m)", (d.DraftFP + d.DraftAP) / 2);
            frmDisp.AddRow(lvw, "Fore Mark Draft (m)", d.FMD);
            frmDisp.AddRow(lvw, "Mid Mark Draft (m)", d.MMd);
            frmDisp.AddRow(lvw, "Aft Mark Draft (m)", d.AMD);
            frmDisp.AddRow(lvw, "Trim (m)", d.Trim);
            frmDisp.AddRow(lvw, "Heel (deg)", d.HeelAngle);
            frmDisp.AddRow(lvw, "Propeller Immersion (%)", d.PropImmRatio);
            frmDisp.AddRow(lvw, "Displacement (t)", d.DspWgt);
            frmDisp.AddRow(lvw, "Sea Water Density", Program.gStability.fSeaWaterDensity);
        }
    }
}
