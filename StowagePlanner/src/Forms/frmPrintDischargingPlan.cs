/*
 * Shows a dialog for picking which discharging plan reports to print, plus shared print options, a
 * printer, orientation and copy count. On load it fills the printer list from the installed
 * printers and preselects the printer named by Program.printDialog. On OK each checked plan
 * becomes one or two Hashtables with the same seven keys, collected in order into an ArrayList.
 * The list goes to PrintGeneralStowagePlan.Print with mode "D". Printing happens only when
 * Program.gGeneral and Program.gCode are non-null, at least one plan is checked and a printer is
 * selected; otherwise the dialog stays open without a message.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace StowagePlanner.Forms
{
    public partial class frmPrintDischargingPlan : Form
    {

        /// <summary>
        /// Only builds the controls; defaults and the printer list are filled in by the Load
        /// handler.
        /// </summary>
        public frmPrintDischargingPlan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes without building a parameter list or printing anything.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resets the defaults on every load: one copy and landscape, which is the only orientation
        /// the user can pick because the designer disables the Portrait button.
        /// </summary>
        private void frmPrintStowageInstruction_Load(object sender, EventArgs e)
        {
            this.numCopies.Value = 1;
            this.rbtnLandscape.Checked = true;

           // InstalledPrinters gives the printer names known to the system; each is copied into
           // the combo box in the same order.
           PrinterSettings.StringCollection printerStringCollection = 
               PrinterSettings.InstalledPrinters;
           string[] strArrayPrinters = new String[printerStringCollection.Count];
           for (int i = 0; i < printerStringCollection.Count; i++)
           {
               strArrayPrinters[i] = printerStringCollection[i].ToString();
               this.cmbPrtName.Items.Add(strArrayPrinters[i]);
               // Also echoes each name to the console; the local array is not used after the loop.
               Console.WriteLine(strArrayPrinters[i]);
           }

           // With no printers the combo stays empty, so SelectedIndex stays -1 and OK will never
           // print.
           if (this.cmbPrtName.Items.Count > 0)
           {
               // Setting Text selects the matching item if the shared dialog's printer is in the
               // list; if no item matches, SelectedIndex stays -1 until the user picks one.
               this.cmbPrtName.Text = Program.printDialog.PrinterSettings.PrinterName;
           }
        }

        /// <summary>
        /// Turns the checked boxes into print jobs, then hands them all to one Print call.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ArrayList arrList = new ArrayList();
            Hashtable hashPar = new Hashtable();

            // Missing shared data makes OK do nothing, and the dialog stays open.
            if (Program.gGeneral == null) return;
            if (Program.gCode == null) return;

            // Each plan adds one table with POD false, and a second identical table with POD true
            // when "Quantity by each POD" is checked. Example: Stowage Instruction and Special
            // Cargo with that box checked give four entries in this order: GEN/false, GEN/true,
            // CGO/false, CGO/true.
            if (this.cbxGeneral.Checked)
            {
                hashPar.Add("PLAN", "GEN");
                hashPar.Add("COLOR", this.cbxColor.Checked==true);
                // PREFIX is inverted: leaving "Without Port Prefix" unchecked sends true.
                hashPar.Add("PREFIX", this.cbxNoPrefix.Checked!=true);
                hashPar.Add("REMARK", this.cbxSpcRemark.Checked == true);
                hashPar.Add("POD", false);
                hashPar.Add("TRANSIT", this.cbxTrsCntr.Checked == true);
                hashPar.Add("PORT", this.cbxSelectPort.Checked == true);
                arrList.Add(hashPar);
                if (this.cbxQtyPOD.Checked)
                {
                    // A fresh Hashtable is required because the first one is already in the list;
                    // calling Add again on it would throw on the duplicate "PLAN" key.
                    hashPar = new Hashtable();
                    hashPar.Add("PLAN", "GEN");
                    hashPar.Add("COLOR", this.cbxColor.Checked == true);
                    hashPar.Add("PREFIX", this.cbxNoPrefix.Checked != true);
                    hashPar.Add("REMARK", this.cbxSpcRemark.Checked == true);
                    hashPar.Add("POD", true);
                    hashPar.Add("TRANSIT", this.cbxTrsCntr.Checked == true);
                    hashPar.Add("PORT", this.cbxSelectPort.Checked == true);
                    arrList.Add(hashPar);
                }
            }

            // Same pair pattern with plan code "CGO"; because the list keeps this order, these
            // entries always follow any "GEN" ones.
            if (this.cbxSpcCargo.Checked)
            {
                hashPar = new Hashtable();
                hashPar.Add("PLAN", "CGO");
                hashPar.Add("COLOR", this.cbxColor.Checked == true);
                hashPar.Add("PREFIX", this.cbxNoPrefix.Checked != true);
                hashPar.Add("REMARK", this.cbxSpcRemark.Checked == true);
                hashPar.Add("POD", false);
                hashPar.Add("TRANSIT", this.cbxTrsCntr.Checked == true);
                hashPar.Add("PORT", this.cbxSelectPort.Checked == true);
                arrList.Add(hashPar);
                if (this.cbxQtyPOD.Checked)
                {
                    hashPar = new Hashtable();
                    hashPar.Add("PLAN", "CGO");
                    hashPar.Add("COLOR", this.cbxColor.Checked == true);
                    hashPar.Add("PREFIX", this.cbxNoPrefix.Checked != true);
                    hashPar.Add("REMARK", this.cbxSpcRemark.Checked == true);
                    hashPar.Add("POD", true);
                    hashPar.Add("TRANSIT", this.cbxTrsCntr.Checked == true);
                    hashPar.Add("PORT", this.cbxSelectPort.Checked == true);
                    arrList.Add(hashPar);
                }
            }
 
            // Same pair pattern with plan code "CTR".
            if (this.cbxSpcCntr.Checked)
            {
                hashPar = new Hashtable();
                hashPar.Add("PLAN", "CTR");
                hashPar.Add("COLOR", this.cbxColor.Checked == true);
                hashPar.Add("PREFIX", this.cbxNoPrefix.Checked != true);
                hashPar.Add("REMARK", this.cbxSpcRemark.Checked == true);
                hashPar.Add("POD", false);
                hashPar.Add("TRANSIT", this.cbxTrsCntr.Checked == true);
                hashPar.Add("PORT", this.cbxSelectPort.Checked == true);
                arrList.Add(hashPar);
                if (this.cbxQtyPOD.Checked)
                {
                    hashPar = new Hashtable();
                    hashPar.Add("PLAN", "CTR");
                    hashPar.Add("COLOR", this.cbxColor.Checked == true);
                    hashPar.Add("PREFIX", this.cbxNoPrefix.Checked != true);
                    hashPar.Add("REMARK", this.cbxSpcRemark.Checked == true);
                    hashPar.Add("POD", true);
                    hashPar.Add("TRANSIT", this.cbxTrsCntr.Checked == true);
                    hashPar.Add("PORT", this.cbxSelectPort.Checked == true);
                    arrList.Add(hashPar);
                }
            }

            // Same pair pattern with plan code "DLV".
            if (this.cbxDlvMode.Checked)
            {
                hashPar = new Hashtable();
                hashPar.Add("PLAN", "DLV");
                hashPar.Add("COLOR", this.cbxColor.Checked == true);
                hashPar.Add("PREFIX", this.cbxNoPrefix.Checked != true);
                hashPar.Add("REMARK", this.cbxSpcRemark.Checked == true);
                hashPar.Add("POD", false);
                hashPar.Add("TRANSIT", this.cbxTrsCntr.Checked == true);
                hashPar.Add("PORT", this.cbxSelectPort.Checked == true);
                arrList.Add(hashPar);
                if (this.cbxQtyPOD.Checked)
                {
                    hashPar = new Hashtable();
                    hashPar.Add("PLAN", "DLV");
                    hashPar.Add("COLOR", this.cbxColor.Checked == true);
                    hashPar.Add("PREFIX", this.cbxNoPrefix.Checked != true);
                    hashPar.Add("REMARK", this.cbxSpcRemark.Checked == true);
                    hashPar.Add("POD", true);
                    hashPar.Add("TRANSIT", this.cbxTrsCntr.Checked == true);
                    hashPar.Add("PORT", this.cbxSelectPort.Checked == true);
                    arrList.Add(hashPar);
                }
            }

            // Same pair pattern with plan code "WGG".
            if (this.cbxWgtCls.Checked)
            {
                hashPar = new Hashtable();
                hashPar.Add("PLAN", "WGG");
                hashPar.Add("COLOR", this.cbxColor.Checked == true);
                hashPar.Add("PREFIX", this.cbxNoPrefix.Checked != true);
                hashPar.Add("REMARK", this.cbxSpcRemark.Checked == true);
                hashPar.Add("POD", false);
                hashPar.Add("TRANSIT", this.cbxTrsCntr.Checked == true);
                hashPar.Add("PORT", this.cbxSelectPort.Checked == true);
                arrList.Add(hashPar);
                if (this.cbxQtyPOD.Checked)
                {
                    hashPar = new Hashtable();
                    hashPar.Add("PLAN", "WGG");
                    hashPar.Add("COLOR", this.cbxColor.Checked == true);
                    hashPar.Add("PREFIX", this.cbxNoPrefix.Checked != true);
                    hashPar.Add("REMARK", this.cbxSpcRemark.Checked == true);
                    hashPar.Add("POD", true);
                    hashPar.Add("TRANSIT", this.cbxTrsCntr.Checked == true);
                    hashPar.Add("PORT", this.cbxSelectPort.Checked == true);
                    arrList.Add(hashPar);
                }
            }

            // Same pair pattern with plan code "OPR".
            if (this.cbxOprPlan.Checked)
            {
                hashPar = new Hashtable();
                hashPar.Add("PLAN", "OPR");
                hashPar.Add("COLOR", this.cbxColor.Checked == true);
                hashPar.Add("PREFIX", this.cbxNoPrefix.Checked != true);
                hashPar.Add("REMARK", this.cbxSpcRemark.Checked == true);
                hashPar.Add("POD", false);
                hashPar.Add("TRANSIT", this.cbxTrsCntr.Checked == true);
                hashPar.Add("PORT", this.cbxSelectPort.Checked == true);
                arrList.Add(hashPar);
                if (this.cbxQtyPOD.Checked)
                {
                    hashPar = new Hashtable();
                    hashPar.Add("PLAN", "OPR");
                    hashPar.Add("COLOR", this.cbxColor.Checked == true);
                    hashPar.Add("PREFIX", this.cbxNoPrefix.Checked != true);
                    hashPar.Add("REMARK", this.cbxSpcRemark.Checked == true);
                    hashPar.Add("POD", true);
                    hashPar.Add("TRANSIT", this.cbxTrsCntr.Checked == true);
                    hashPar.Add("PORT", this.cbxSelectPort.Checked == true);
                    arrList.Add(hashPar);
                }

            }

            // The DG summary adds only one table; the POD checkbox goes into its POD key instead
            // of adding a second entry.
            if (this.cbxDGcargo.Checked)
            {
                hashPar = new Hashtable();
                hashPar.Add("PLAN", "DGS");
                hashPar.Add("COLOR", this.cbxColor.Checked == true);
                hashPar.Add("PREFIX", this.cbxNoPrefix.Checked != true);
                hashPar.Add("REMARK", this.cbxSpcRemark.Checked == true);
                hashPar.Add("POD", this.cbxQtyPOD.Checked == true);
                hashPar.Add("TRANSIT", this.cbxTrsCntr.Checked == true);
                hashPar.Add("PORT", this.cbxSelectPort.Checked == true);
                arrList.Add(hashPar);
            }




            // Nothing is printed and the dialog stays open if no plan is checked or no printer is
            // selected.
            if (arrList.Count > 0 && this.cmbPrtName.SelectedIndex >= 0)
            {
                StowagePlanner.Print.PrintGeneralStowagePlan print
                    = new StowagePlanner.Print.PrintGeneralStowagePlan();

                // The printer name comes from the selected item rather than the combo's Text, so
                // only a listed printer is used; the orientation flag is true for landscape.
                print.Print("D", arrList, this.rbtnLandscape.Checked, (int)this.numCopies.Value,
                    this.cmbPrtName.Items[this.cmbPrtName.SelectedIndex].ToString());

                // The dialog closes only after Print returns.
                this.Close();
            }
        }
    }
}
