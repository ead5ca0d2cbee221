/*
 * Picks an EDI partner and runs one file job with it. The mode string given to the constructor
 * chooses the job on OK. For multi export, each selected plan file is read and swapped into the
 * global container list and voyage description in turn, then exported. The user's plan is put back
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Picks the EDI partner whose code mappings the exchange uses (Program.gSelPartner), then runs
    /// the job the mode names: "Export" BAPLIE of the plan, "" (multi export) BAPLIE of each plan
    /// file chosen, "Import" BAPLIE to plan, "Mexport" plan to MOVINS, "Mimport" MOVINS to plan.
    /// </summary>
    public class frmSelPartner : Form
    {
        string sMode;
        ComboBox cboPartner = new ComboBox();

        public frmSelPartner(string mode)
        {
            sMode = mode;
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            // An empty mode is the multi export and is titled that way.
            this.Text = "Select Partner - " + (mode == "" ? "Multi Export" : mode);
            cboPartner.Location = new Point(10, 12);
            cboPartner.Size = new Size(180, 20);
            cboPartner.Items.AddRange(frmOprCode.Partners());
            // The previous partner is reselected if still listed, otherwise the first one. With an
            // empty list nothing is selected and OK stores "" as the partner.
            if (cboPartner.Items.Contains(Program.gSelPartner)) cboPartner.SelectedItem = Program.gSelPartner;
            else if (cboPartner.Items.Count > 0) cboPartner.SelectedIndex = 0;
            this.Controls.Add(cboPartner);
            this.ClientSize = new Size(295, 75);
            frmWeightCls.AddOkCancel(this, btnOK_Click);
            // Manual placement shows the form at its Location rather than centred.
            this.StartPosition = FormStartPosition.Manual;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The typed text, trimmed, becomes the partner, not the selected item.
            Program.gSelPartner = cboPartner.Text.Trim();
            // The form hides while the job runs and closes after the job returns. A mode matching
            // no case runs nothing and just closes.
            this.Hide();
            switch (sMode)
            {
                case "Export": Program.gFuncFile.ExportBaplie(); break;
                case "": MultiExport(); break;
                case "Import": Program.gFuncFile.ImportEDItoPlan(); break;
                case "Mexport": Program.gFuncFile.ExportMovinsToEDI(); break;
                case "Mimport": Program.gFuncFile.LoadMovinsEDI(); break;
            }
            this.Close();
        }

        /// <summary>Exports each chosen plan file of the vessel in turn; the plan in memory is kept.</summary>
        private void MultiExport()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Multiselect = true;
            // Plain concatenation, so DirectoryPlan must end with a separator for the vessel
            // folder to join correctly.
            dlg.InitialDirectory = Program.gOption.DirectoryPlan + Program.gGeneral.VCode + "\\";
            dlg.Filter = "BayPlan Files (*.asc)|*.asc|All files (*.*)|*.*";
            // Cancel returns before any global is touched.
            if (dlg.ShowDialog() != DialogResult.OK) return;
            // ExportBaplie works on Program.gCntr and gVoyageDescription, so the user's plan is
            // saved here. The finally block restores it even if a read or export throws.
            List<Cntr> keepCntr = Program.gCntr;
            VoyageDescription keepVd = Program.gVoyageDescription;
            try
            {
                foreach (string f in dlg.FileNames)
                {
                    List<Cntr> cn = new List<Cntr>();
                    VoyageDescription vd = new VoyageDescription();
                    // A file that fails to read is skipped without a message.
                    if (!new CaspFileReader().readTempPlan(f, ref cn, ref vd)) continue;
                    foreach (Cntr c in cn)
                    {
                        string sst = Program.gFuncTool.GetSysSizeType(c.Type, c.Size);
                        // The last two characters are taken as the system size and the rest as the
                        // type; for example "GP40" gives "GP" and "40". A result shorter than two
                        // characters leaves the unit's fields as read.
                        if (sst.Length >= 2) { c.sysType = sst.Substring(0, sst.Length - 2); c.sysSize = sst.Substring(sst.Length - 2); }
                    }
                    Program.gCntr = cn;
                    Program.gVoyageDescription = vd;
                    Program.gFuncFile.ExportBaplie();
                }
            }
            finally
            {
                Program.gCntr = keepCntr;
                Program.gVoyageDescription = keepVd;
            }
        }
    }
}
