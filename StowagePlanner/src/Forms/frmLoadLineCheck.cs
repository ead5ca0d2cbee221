/*
 * Shows the draft allowed in the chosen load-line zone against the present mean draft, with the
 * margin, the deadweight still loadable and a pass or fail line. Each zone change recomputes
 * stability and rebuilds the list; the static AllowedDraft can also be called without the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Load line check: the draft allowed in the chosen load-line zone (from the summer draft
    /// VMaxDraft: winter and tropical -/+ 1/48 of it, fresh water + displacement / (40 TPC) cm)
    /// against the present mean draft, with the deadweight still loadable.
    /// </summary>
    public class frmLoadLineCheck : Form
    {
        ComboBox cboZone = new ComboBox();
        ListView lvw;

        public frmLoadLineCheck()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Load Line Check";
            cboZone.DropDownStyle = ComboBoxStyle.DropDownList;
            cboZone.Items.AddRange(new object[] { "Summer", "Winter", "Tropical", "Fresh", "Tropical Fresh" });
            cboZone.Dock = DockStyle.Top;
            lvw = frmDisp.NewList(this, "Item", "Value");
            this.Controls.Add(cboZone);
            cboZone.SelectedIndexChanged += delegate { RefreshForm(); };
            this.ClientSize = new Size(260, 170);
            // Setting index 0 raises SelectedIndexChanged, which fills the list the first time the
            // form opens.
            this.Load += delegate { cboZone.SelectedIndex = 0; };
        }

        /// <summary>Allowed draft (m) of load-line zone 0..4 at the present displacement.</summary>
        internal static double AllowedDraft(int zone)
        {
            double s = Program.gGeneral.VMaxDraft;
            Stability.cDisp d = Program.gStability.Disp;
            // Displacement / (40 TPC) is in cm, and /100 turns it into metres. For example, 20000
            // t at 50 t/cm gives 0.1 m. Without hydrostatics or a positive TPC it is 0, so the
            // fresh zones equal summer and tropical.
            double fwa = (d.cHydro == null || d.cHydro.Tpc <= 0) ? 0 : d.DspWgt / (40 * d.cHydro.Tpc) / 100;
            switch (zone)
            {
                // With s = 12 m, s/48 = 0.25, so winter is 11.75 m and tropical is 12.25 m.
                case 1: return s - s / 48;
                case 2: return s + s / 48;
                case 3: return s + fwa;
                case 4: return s + s / 48 + fwa;
                default: return s;
            }
        }

        private void RefreshForm()
        {
            if (Program.gStability == null) return;
            // Stability is recalculated before Disp is read, so the drafts are current.
            Program.gStability.CalcStability();
            Stability.cDisp d = Program.gStability.Disp;
            double allowed = AllowedDraft(cboZone.SelectedIndex);
            double draft = (d.DraftAP + d.DraftFP) / 2;
            lvw.Items.Clear();
            frmDisp.AddRow(lvw, "Allowed draft (m)", allowed);
            frmDisp.AddRow(lvw, "Mean draft (m)", draft);
            frmDisp.AddRow(lvw, "Margin (m)", allowed - draft);
            // Metres times 100 gives cm, and times TPC gives tonnes. For example, 0.1 m at 50 t/cm
            // gives 500 t; the value is negative when the ship is over the line.
            if (d.cHydro != null) frmDisp.AddRow(lvw, "Loadable deadweight (t)", (allowed - draft) * 100 * d.cHydro.Tpc);
            // A draft exactly equal to the allowed draft counts as OK.
            lvw.Items.Add(new ListViewItem(new string[] { "Result", draft <= allowed ? "OK" : "Over load line" }));
        }
    }
}
