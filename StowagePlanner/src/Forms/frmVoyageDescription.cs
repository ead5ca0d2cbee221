/*
 * Builds one label and one length-limited text box per voyage field, filled from
 * Program.gVoyageDescription, which is created empty if null. OK copies the boxes back, marks the
 * plan dirty and updates the main window's voyage text. Labels, Lengths, the values array in the
 * constructor and the tbx indices in btnOK_Click must all stay in the same order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Edits the voyage header of the plan (Program.gVoyageDescription) that CaspFileWriter.writePlan
    /// writes on line 1; OK stores the boxes and shows the voyage on the toolbar.
    /// </summary>
    public class frmVoyageDescription : Form
    {
        static readonly string[] Labels = { "Vessel Name", "Voyage", "User Name", "Departure Port", "Departure Date", "Com. Voyage", "Port Voyage" };
        /// <summary>
        /// These are the maximum lengths, matched to Labels by index; for example, Departure Port
        /// takes at most 3 characters.
        /// </summary>
        static readonly int[] Lengths = { 20, 12, 12, 3, 8, 12, 12 };
        TextBox[] tbx = new TextBox[Labels.Length];

        public frmVoyageDescription()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Voyage Description";
            if (Program.gVoyageDescription == null) Program.gVoyageDescription = new VoyageDescription();
            VoyageDescription vd = Program.gVoyageDescription;
            string[] values = { vd.VesselName, vd.Voyage, vd.UserName, vd.DeparturePort, vd.DepartureDate, vd.ComVoyage, vd.PortVoyage };
            for (int i = 0; i < Labels.Length; i++)
            {
                Label lbl = new Label();
                lbl.Text = Labels[i];
                lbl.Location = new Point(10, 15 + i * 27);
                lbl.Size = new Size(95, 20);
                tbx[i] = new TextBox();
                tbx[i].MaxLength = Lengths[i];
                // Stored values are trimmed for editing, and a null value shows as empty.
                tbx[i].Text = (values[i] ?? "").Trim();
                tbx[i].Location = new Point(110, 12 + i * 27);
                tbx[i].Size = new Size(150, 20);
                this.Controls.Add(lbl);
                this.Controls.Add(tbx[i]);
            }
            // An empty vessel name falls back to the vessel name in gGeneral.
            if (tbx[0].Text == "" && Program.gGeneral != null) tbx[0].Text = Program.gGeneral.VName;
            this.ClientSize = new Size(380, 15 + Labels.Length * 27);
            frmWeightCls.AddOkCancel(this, btnOK_Click);
            // AddOkCancel adds OK and then Cancel last, so the final two controls are those
            // buttons. They are moved right of the boxes, which end at x 260.
            this.Controls[this.Controls.Count - 2].Left = 290;
            this.Controls[this.Controls.Count - 1].Left = 290;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            VoyageDescription vd = Program.gVoyageDescription;
            vd.VesselName = tbx[0].Text;
            vd.Voyage = tbx[1].Text;
            vd.UserName = tbx[2].Text;
            // Only the departure port is upper-cased; the other fields are stored as typed,
            // without trimming.
            vd.DeparturePort = tbx[3].Text.ToUpper();
            vd.DepartureDate = tbx[4].Text;
            vd.ComVoyage = tbx[5].Text;
            vd.PortVoyage = tbx[6].Text;
            // VesselCode comes from gGeneral rather than from a box, and it keeps its old value
            // when gGeneral is null.
            if (Program.gGeneral != null) vd.VesselCode = Program.gGeneral.VCode;
            Program.gFrmMain.SetProfileText(SetProfileTextMode.Voyage);
            // Cancel skips all of this, leaving the voyage fields unchanged.
            Program.DirtyFlag = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
