/*
 * Turns the choices made in a print dialog into a list of option tables and passes that list to
 * PrintGeneralStowagePlan.Print. On load it sets default copies and orientation and fills the
 * printer list. When OK is clicked it adds one Hashtable per ticked plan, in a fixed order, and
 * adds a second table per plan when per-POD quantities are wanted. It then prints and closes. If
 * any of the four Program globals is null, OK does nothing and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using StowagePlanner.Print;

namespace StowagePlanner.Forms
{
    public partial class frmPrintGeneralStowagePlan : Form
    {
        public frmPrintGeneralStowagePlan()
        {
            // InitializeComponent wires the Load and Click handlers below, so it has to run before
            // the form is shown.
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs once when the form loads and sets the defaults the OK handler will read.
        /// </summary>
        private void frmPrintGeneralStowagePlan_Load(object sender, EventArgs e)
        {
            this.numCopies.Value = 1;
            // The Portrait button is disabled in the designer, so Landscape is the only
            // orientation the user can select.
            rbtnLandscape.Checked = true;

            // Read installed printer..
            System.Drawing.Printing.PrinterSettings.StringCollection printername
                        = System.Drawing.Printing.PrinterSettings.InstalledPrinters;
            // Printer names are added to the combo box in the order InstalledPrinters returns
            // them, and each one is also echoed to the console.
            string[] Pname = new string[printername.Count];
            for (int i = 0; i < printername.Count; i++)
            {
                Pname[i] = printername[i].ToString();
                this.cmbPrtName.Items.Add((object)Pname[i]);
                Console.WriteLine(Pname[i]);
            }
            // The current printer of Program.printDialog is preselected only when at least one
            // printer is installed; with an empty list the combo text stays blank.
            if (cmbPrtName.Items.Count > 0)
                cmbPrtName.Text = Program.printDialog.PrinterSettings.PrinterName;

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // alPrt collects the tables in this order: GEN, CGO, CTR, DLV, WGG, OPR, DGS. The
            // per-POD variant, when there is one, comes right after its base table.
            ArrayList alPrt = new ArrayList();
            Hashtable hPrt = new Hashtable();

            // These checks return before any table is built, so nothing prints and the form stays
            // open.
            if (Program.gVoyageDescription == null) return;
            if (Program.gGeneral == null) return;
            if (Program.gCode == null) return;
            if (Program.gProfile == null) return;

            if (this.cbxGeneral.Checked)
            {
                // Every table has the same eight keys; only PLAN and POD change between blocks.
                // The shared options are read again from the controls for each table.
                hPrt.Add("PLAN", "GEN");
                hPrt.Add("COLOR", this.cbxColor.Checked ? true : false);
                // PREFIX is the inverse of the "Without Port Prefix" box. That box is disabled in
                // the designer, so with those settings PREFIX is true.
                hPrt.Add("PREFIX", this.cbxNoPrefix.Checked ? false : true);
                hPrt.Add("REMARK", this.cbxSpcRemark.Checked ? true : false);
                // The base table always has POD false; the optional second table differs only in
                // POD true.
                hPrt.Add("POD", false);
                hPrt.Add("TRANSIT", this.cbxTrsCntr.Checked ? true : false);
                hPrt.Add("PORT", this.cbxSelectPort.Checked ? true : false);
                // LOD is "D" when the POD radio button is checked (the designer's default) and "L"
                // when POL is chosen.
                hPrt.Add("LOD", rbtnPOD.Checked ? "D" : "L");
                alPrt.Add(hPrt);

                // Ticking General and Special Cargo together with "Quantity by each POD" yields
                // four tables: GEN/false, GEN/true, CGO/false, CGO/true.
                if (this.cbxQtyPOD.Checked)
                {
                    // A fresh Hashtable is needed here because Hashtable.Add throws
                    // ArgumentException when a key is already present; the earlier table also
                    // stays in alPrt by reference.
                    hPrt = new Hashtable();
                    hPrt.Add("PLAN", "GEN");
                    hPrt.Add("COLOR", this.cbxColor.Checked ? true : false);
                    hPrt.Add("PREFIX", this.cbxNoPrefix.Checked ? false : true);
                    hPrt.Add("REMARK", this.cbxSpcRemark.Checked ? true : false);
                    hPrt.Add("POD", true);
                    hPrt.Add("TRANSIT", this.cbxTrsCntr.Checked ? true : false);
                    hPrt.Add("PORT", this.cbxSelectPort.Checked ? true : false);
                    hPrt.Add("LOD", rbtnPOD.Checked ? "D" : "L");
                    alPrt.Add(hPrt);
                }
            }

            if (this.cbxSpcCargo.Checked)
            {
                // This block must also start a new table; reusing hPrt after GEN would make Add
                // fail on the existing "PLAN" key.
                hPrt = new Hashtable();
                hPrt.Add("PLAN", "CGO");
                hPrt.Add("COLOR", this.cbxColor.Checked ? true : false);
                hPrt.Add("PREFIX", this.cbxNoPrefix.Checked ? false : true);
                hPrt.Add("REMARK", this.cbxSpcRemark.Checked ? true : false);
                hPrt.Add("POD", false);
                hPrt.Add("TRANSIT", this.cbxTrsCntr.Checked ? true : false);
                hPrt.Add("PORT", this.cbxSelectPort.Checked ? true : false);
                hPrt.Add("LOD", rbtnPOD.Checked ? "D" : "L");
                alPrt.Add(hPrt);

                if (this.cbxQtyPOD.Checked)
                {
                    hPrt = new Hashtable();
                    hPrt.Add("PLAN", "CGO");
                    hPrt.Add("COLOR", this.cbxColor.Checked ? true : false);
                    hPrt.Add("PREFIX", this.cbxNoPrefix.Checked ? false : true);
                    hPrt.Add("REMARK", this.cbxSpcRemark.Checked ? true : false);
                    hPrt.Add("POD", true);
                    hPrt.Add("TRANSIT", this.cbxTrsCntr.Checked ? true : false);
                    hPrt.Add("PORT", this.cbxSelectPort.Checked ? true : false);
                    hPrt.Add("LOD", rbtnPOD.Checked ? "D" : "L");
                    alPrt.Add(hPrt);
                }
            }

            if (this.cbxSpcCntr.Checked)
            {
                hPrt = new Hashtable();
                hPrt.Add("PLAN", "CTR");
                hPrt.Add("COLOR", this.cbxColor.Checked ? true : false);
                hPrt.Add("PREFIX", this.cbxNoPrefix.Checked ? false : true);
                hPrt.Add("REMARK", this.cbxSpcRemark.Checked ? true : false);
                hPrt.Add("POD", false);
                hPrt.Add("TRANSIT", this.cbxTrsCntr.Checked ? true : false);
                hPrt.Add("PORT", this.cbxSelectPort.Checked ? true : false);
                hPrt.Add("LOD", rbtnPOD.Checked ? "D" : "L");
                alPrt.Add(hPrt);

                if (this.cbxQtyPOD.Checked)
                {
                    hPrt = new Hashtable();
                    hPrt.Add("PLAN", "CTR");
                    hPrt.Add("COLOR", this.cbxColor.Checked ? true : false);
                    hPrt.Add("PREFIX", this.cbxNoPrefix.Checked ? false : true);
                    hPrt.Add("REMARK", this.cbxSpcRemark.Checked ? true : false);
                    hPrt.Add("POD", true);
                    hPrt.Add("TRANSIT", this.cbxTrsCntr.Checked ? true : false);
                    hPrt.Add("PORT", this.cbxSelectPort.Checked ? true : false);
                    hPrt.Add("LOD", rbtnPOD.Checked ? "D" : "L");
                    alPrt.Add(hPrt);
                }
            }

            if (this.cbxDlvMode.Checked)
            {
                hPrt = new Hashtable();
                hPrt.Add("PLAN", "DLV");
                hPrt.Add("COLOR", this.cbxColor.Checked ? true : false);
                hPrt.Add("PREFIX", this.cbxNoPrefix.Checked ? false : true);
                hPrt.Add("REMARK", this.cbxSpcRemark.Checked ? true : false);
                hPrt.Add("POD", false);
                hPrt.Add("TRANSIT", this.cbxTrsCntr.Checked ? true : false);
                hPrt.Add("PORT", this.cbxSelectPort.Checked ? true : false);
                hPrt.Add("LOD", rbtnPOD.Checked ? "D" : "L");
                alPrt.Add(hPrt);

                if (this.cbxQtyPOD.Checked)
                {
                    hPrt = new Hashtable();
                    hPrt.Add("PLAN", "DLV");
                    hPrt.Add("COLOR", this.cbxColor.Checked ? true : false);
                    hPrt.Add("PREFIX", this.cbxNoPrefix.Checked ? false : true);
                    hPrt.Add("REMARK", this.cbxSpcRemark.Checked ? true : false);
                    hPrt.Add("POD", true);
                    hPrt.Add("TRANSIT", this.cbxTrsCntr.Checked ? true : false);
                    hPrt.Add("PORT", this.cbxSelectPort.Checked ? true : false);
                    hPrt.Add("LOD", rbtnPOD.Checked ? "D" : "L");
                    alPrt.Add(hPrt);
                }
            }

            // The Weight Class box is disabled in the designer, so this block runs only if that
            // box is enabled and ticked.
            if (this.cbxWgtCls.Checked)
            {
                hPrt = new Hashtable();
                hPrt.Add("PLAN", "WGG");
                hPrt.Add("COLOR", this.cbxColor.Checked ? true : false);
                hPrt.Add("PREFIX", this.cbxNoPrefix.Checked ? false : true);
                hPrt.Add("REMARK", this.cbxSpcRemark.Checked ? true : false);
                hPrt.Add("POD", false);
                hPrt.Add("TRANSIT", this.cbxTrsCntr.Checked ? true : false);
                hPrt.Add("PORT", this.cbxSelectPort.Checked ? true : false);
                hPrt.Add("LOD", rbtnPOD.Checked ? "D" : "L");
                alPrt.Add(hPrt);

                if (this.cbxQtyPOD.Checked)
                {
                    hPrt = new Hashtable();
                    hPrt.Add("PLAN", "WGG");
                    hPrt.Add("COLOR", this.cbxColor.Checked ? true : false);
                    hPrt.Add("PREFIX", this.cbxNoPrefix.Checked ? false : true);
                    hPrt.Add("REMARK", this.cbxSpcRemark.Checked ? true : false);
                    hPrt.Add("POD", true);
                    hPrt.Add("TRANSIT", this.cbxTrsCntr.Checked ? true : false);
                    hPrt.Add("PORT", this.cbxSelectPort.Checked ? true : false);
                    hPrt.Add("LOD", rbtnPOD.Checked ? "D" : "L");
                    alPrt.Add(hPrt);
                }
            }

            if (this.cbxOprPlan.Checked)
            {
                hPrt = new Hashtable();
                hPrt.Add("PLAN", "OPR");
                hPrt.Add("COLOR", this.cbxColor.Checked ? true : false);
                hPrt.Add("PREFIX", this.cbxNoPrefix.Checked ? false : true);
                hPrt.Add("REMARK", this.cbxSpcRemark.Checked ? true : false);
                hPrt.Add("POD", false);
                hPrt.Add("TRANSIT", this.cbxTrsCntr.Checked ? true : false);
                hPrt.Add("PORT", this.cbxSelectPort.Checked ? true : false);
                hPrt.Add("LOD", rbtnPOD.Checked ? "D" : "L");
                alPrt.Add(hPrt);

                if (this.cbxQtyPOD.Checked)
                {
                    hPrt = new Hashtable();
                    hPrt.Add("PLAN", "OPR");
                    hPrt.Add("COLOR", this.cbxColor.Checked ? true : false);
                    hPrt.Add("PREFIX", this.cbxNoPrefix.Checked ? false : true);
                    hPrt.Add("REMARK", this.cbxSpcRemark.Checked ? true : false);
                    hPrt.Add("POD", true);
                    hPrt.Add("TRANSIT", this.cbxTrsCntr.Checked ? true : false);
                    hPrt.Add("PORT", this.cbxSelectPort.Checked ? true : false);
                    hPrt.Add("LOD", rbtnPOD.Checked ? "D" : "L");
                    alPrt.Add(hPrt);
                }
            }

            // The DG summary yields one table at most. Instead of a second per-POD table, its POD
            // value copies the "Quantity by each POD" box.
            if (this.cbxDGcargo.Checked)
            {
                hPrt = new Hashtable();
                hPrt.Add("PLAN", "DGS");
                hPrt.Add("COLOR", this.cbxColor.Checked ? true : false);
                hPrt.Add("PREFIX", this.cbxNoPrefix.Checked ? false : true);
                hPrt.Add("REMARK", this.cbxSpcRemark.Checked ? true : false);
                hPrt.Add("POD", this.cbxQtyPOD.Checked ? true : false);
                hPrt.Add("TRANSIT", this.cbxTrsCntr.Checked ? true : false);
                hPrt.Add("PORT", this.cbxSelectPort.Checked ? true : false);
                hPrt.Add("LOD", rbtnPOD.Checked ? "D" : "L");
                alPrt.Add(hPrt);
            }

            // When no plan is ticked, nothing prints and the dialog stays open.
            if (alPrt.Count > 0)
            {
                // Print takes the fixed code "G", the table list, the landscape flag and the copy
                // count; the copy count is cast from the control's decimal value to int.
                PrintGeneralStowagePlan prt = new PrintGeneralStowagePlan();
                // The printer name comes from the selected list item, or from the combo box text
                // when no item is selected.
                prt.Print("G", alPrt, rbtnLandscape.Checked ? true : false, (int)numCopies.Value, cmbPrtName.SelectedIndex >= 0 ? cmbPrtName.Items[cmbPrtName.SelectedIndex].ToString() : cmbPrtName.Text);

                // The dialog closes only after Print returns, so it stays on screen while printing
                // runs.
                this.Close();
            }
        }
    }
}
