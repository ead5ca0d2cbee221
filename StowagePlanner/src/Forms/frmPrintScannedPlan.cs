/*
 * Fills a multi-select hatch list from Program.gHatch and a printer combo from the installed
 * printers when the form loads. On OK it turns the chosen entries into hatch indices and passes
 * them, with a one-letter plan type, the landscape flag and a printer name, to
 * PrintScanPlan.Print, then closes. Only the loading-instruction choice enables the first-page
 * option, which opens a modal remark dialog before printing. btnOK_Click reads hatch numbers back
 * out of the entry text that setHatch writes, so the two must keep the same format.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections;

using StowagePlanner;
using StowagePlanner.Classes;
using StowagePlanner.Forms;
using StowagePlanner.Print;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Lets the user pick hatches, a plan type, an orientation and a printer. On OK it passes them
    /// to PrintScanPlan and closes.
    /// </summary>
    public class frmPrintScannedPlan : Form
    {
        private GroupBox groupBox1;
        private ListBox lbxHatch;
        private Label label1;
        private CheckBox cbxFirstPage;
        private RadioButton rbtnLoading;
        private RadioButton rbtnGeneral;
        private RadioButton rbtnSpecial;
        private Button btnCancel;
        private Button btnOK;
        private GroupBox groupBox3;
        private RadioButton rbtnLandscape;
        private RadioButton rbtnPortait;
        private ComboBox cmbPrtName;
        private Label label2;
        private Label label4;
        private IContainer components = null;

        public frmPrintScannedPlan()
        {
            // Only builds the controls; the hatch list and printer combo stay empty until the Load
            // event fills them.
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without printing, so nothing chosen on the form is passed on.
            Close();
        }

        private void frmPrintScannedPlan_Load(object sender, EventArgs e)
        {
            // Special is the default type, so the first-page option starts disabled. Portrait is
            // disabled in the designer, leaving landscape as the only orientation.
            rbtnSpecial.Checked = true;
            rbtnLandscape.Checked = true;
            // Checking Special leaves rbtnLoading unchecked as it already was, so its
            // CheckedChanged handler does not fire and the box has to be disabled here.
            cbxFirstPage.Enabled = false;

            setHatch();

            //Printer.
            System.Drawing.Printing.PrinterSettings.StringCollection items = System.Drawing.Printing.PrinterSettings.InstalledPrinters;

            String[] printerName = new String[items.Count];

            // Names are added in the order InstalledPrinters returns them; with no printers
            // installed the combo stays empty and the default-name step below is skipped.
            for (int i = 0; i < items.Count; i++)
            {
                printerName[i] = items[i].ToString();
                cmbPrtName.Items.Add(printerName[i]);

                Console.WriteLine(printerName[i]);
            }

            if (cmbPrtName.Items.Count > 0)
            {
                // Selects the default printer's entry when the name matches a listed item. btnOK
                // reads that item, or the combo text when no item is selected.
                cmbPrtName.Text = Program.printDialog.PrinterSettings.PrinterName;
            }
        }

        /// <summary>
        /// Adds one entry per hatch for each sub-bay of size "4", or a single entry from the first
        /// sub-bay when no sub-bay has that size. Entries read like "03 (Bay12)". btnOK relies on
        /// the first two characters being the hatch number.
        /// </summary>
        private void setHatch()
        {
            for (int j = 0; j < Program.gHatch.Length; j++)
            {
                // Holds the bidx of the last size-4 sub-bay seen and stays 0 when none matched; if
                // a matching bay's bidx is itself 0, the fallback entry below is added as well.
                int level2SetFlag = 0;

                HatchInfo hatch = Program.gHatch[j];
                BayInfo bay = null;

                for (int k = 0; k < hatch.SubBayCount; k++)
                {
                    bay = hatch.SubBay[k];

                    if (bay.Size.Equals("4"))
                    {
                        lbxHatch.Items.Add(bay.HatchNo + " (Bay" + bay.BayNo + ")");
                        level2SetFlag = bay.bidx;
                    }
                }
                if (level2SetFlag == 0)
                {
                    // The hatch number comes from the last sub-bay the loop visited and the bay
                    // number from the first, e.g. "03 (Bay11)".
                    lbxHatch.Items.Add(bay.HatchNo + " (Bay" + hatch.SubBay[0].BayNo + ")");
                }

            }

            // Preselecting the first entry means pressing OK without touching the list prints that
            // hatch.
            if (lbxHatch.Items.Count > 0) lbxHatch.SelectedIndex = 0;
        }

        /// <summary>
        /// The first-page option applies only to the loading instruction.
        /// </summary>
        private void rbtnLoading_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnLoading.Checked)
            {
                cbxFirstPage.Enabled = true;
            }
            else
            {
                cbxFirstPage.Enabled = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            String type = "";
            // The three buttons share a group, so exactly one of them sets the type.
            if (rbtnGeneral.Checked)
                type = "G";

            if (rbtnSpecial.Checked)
                type = "S";

            if (rbtnLoading.Checked)
                type = "L";


            ArrayList hatchList = new ArrayList();

            for (int i = 0; i < lbxHatch.SelectedItems.Count; i++)
            {
                // The first two characters are taken, e.g. "03" from "03 (Bay12)". Prefixes that
                // resolve to -1 are dropped. Two entries of one hatch add its index twice.
                int hIdx = Program.gGeneral.GetHatchIndex(lbxHatch.SelectedItems[i].ToString().Substring(0, 2));

                if (hIdx > -1)
                {
                    // Each hatch gets its own Hashtable holding the single key "HIDX", and the
                    // list of these is what Print receives.
                    Hashtable hash = new Hashtable();
                    hash.Add("HIDX", hIdx);

                    hatchList.Add(hash);
                }
            }

            if (cbxFirstPage.Checked)
            { //first page data input
                // The remark dialog is modal, so printing waits for it to close. Its dialog result
                // is ignored, and printing goes ahead either way.
                frmPrintRemark fPage = new frmPrintRemark(type);
                fPage.ShowDialog(this);
            }

            PrintScanPlan printPlan = new PrintScanPlan();
            // Print runs before Close, so the form stays open until Print returns.
            printPlan.Print(hatchList, type, rbtnLandscape.Checked, cmbPrtName.SelectedIndex >= 0 ? cmbPrtName.Items[cmbPrtName.SelectedIndex].ToString() : cmbPrtName.Text);

            Close();
        }

        /// <summary>
        /// Designer components are released only when called with disposing true; base.Dispose runs
        /// in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Load, both Click handlers and a CheckedChanged handler on rbtnLoading only;
        /// choosing Special or General disables the first-page box only because it unchecks
        /// Loading.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.cbxFirstPage = new CheckBox();
            this.rbtnLoading = new RadioButton();
            this.rbtnGeneral = new RadioButton();
            this.rbtnSpecial = new RadioButton();
            this.lbxHatch = new ListBox();
            this.label1 = new Label();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.groupBox3 = new GroupBox();
            this.rbtnLandscape = new RadioButton();
            this.rbtnPortait = new RadioButton();
            this.cmbPrtName = new ComboBox();
            this.label2 = new Label();
            this.label4 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbxFirstPage);
            this.groupBox1.Controls.Add(this.rbtnLoading);
            this.groupBox1.Controls.Add(this.rbtnGeneral);
            this.groupBox1.Controls.Add(this.rbtnSpecial);
            this.groupBox1.Location = new Point(134, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(194, 112);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Scanned Plan";
            // 
            // cbxFirstPage
            // 
            this.cbxFirstPage.AutoSize = true;
            this.cbxFirstPage.Location = new Point(38, 87);
            this.cbxFirstPage.Name = "cbxFirstPage";
            this.cbxFirstPage.Size = new Size(103, 16);
            this.cbxFirstPage.TabIndex = 1;
            this.cbxFirstPage.Text = "with first page";
            this.cbxFirstPage.UseVisualStyleBackColor = true;
            // 
            // rbtnLoading
            // 
            this.rbtnLoading.AutoSize = true;
            this.rbtnLoading.Location = new Point(18, 65);
            this.rbtnLoading.Name = "rbtnLoading";
            this.rbtnLoading.Size = new Size(130, 16);
            this.rbtnLoading.TabIndex = 0;
            this.rbtnLoading.TabStop = true;
            this.rbtnLoading.Text = "Loading Instruction";
            this.rbtnLoading.UseVisualStyleBackColor = true;
            this.rbtnLoading.CheckedChanged += new EventHandler(this.rbtnLoading_CheckedChanged);
            // 
            // rbtnGeneral
            // 
            this.rbtnGeneral.AutoSize = true;
            this.rbtnGeneral.Location = new Point(18, 43);
            this.rbtnGeneral.Name = "rbtnGeneral";
            this.rbtnGeneral.Size = new Size(96, 16);
            this.rbtnGeneral.TabIndex = 0;
            this.rbtnGeneral.TabStop = true;
            this.rbtnGeneral.Text = "General Plan";
            this.rbtnGeneral.UseVisualStyleBackColor = true;
            // 
            // rbtnSpecial
            // 
            this.rbtnSpecial.AutoSize = true;
            this.rbtnSpecial.Location = new Point(18, 21);
            this.rbtnSpecial.Name = "rbtnSpecial";
            this.rbtnSpecial.Size = new Size(103, 16);
            this.rbtnSpecial.TabIndex = 0;
            this.rbtnSpecial.TabStop = true;
            this.rbtnSpecial.Text = "Special Cargo";
            this.rbtnSpecial.UseVisualStyleBackColor = true;
            // 
            // lbxHatch
            // 
            this.lbxHatch.FormattingEnabled = true;
            this.lbxHatch.ItemHeight = 12;
            this.lbxHatch.Location = new Point(8, 23);
            this.lbxHatch.Name = "lbxHatch";
            this.lbxHatch.SelectionMode = SelectionMode.MultiSimple;
            this.lbxHatch.Size = new Size(120, 112);
            this.lbxHatch.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "Hatches:";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(255, 213);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(174, 214);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbtnLandscape);
            this.groupBox3.Controls.Add(this.rbtnPortait);
            this.groupBox3.Controls.Add(this.cmbPrtName);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new Point(8, 139);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(320, 68);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Printer";
            // 
            // rbtnLandscape
            // 
            this.rbtnLandscape.AutoSize = true;
            this.rbtnLandscape.Location = new Point(212, 48);
            this.rbtnLandscape.Name = "rbtnLandscape";
            this.rbtnLandscape.Size = new Size(86, 16);
            this.rbtnLandscape.TabIndex = 2;
            this.rbtnLandscape.TabStop = true;
            this.rbtnLandscape.Text = "Landscape";
            this.rbtnLandscape.UseVisualStyleBackColor = true;
            // 
            // rbtnPortait
            // 
            this.rbtnPortait.AutoSize = true;
            this.rbtnPortait.Enabled = false;
            this.rbtnPortait.Location = new Point(91, 46);
            this.rbtnPortait.Name = "rbtnPortait";
            this.rbtnPortait.Size = new Size(62, 16);
            this.rbtnPortait.TabIndex = 2;
            this.rbtnPortait.TabStop = true;
            this.rbtnPortait.Text = "Portrait";
            this.rbtnPortait.UseVisualStyleBackColor = true;
            // 
            // cmbPrtName
            // 
            this.cmbPrtName.FormattingEnabled = true;
            this.cmbPrtName.Location = new Point(91, 19);
            this.cmbPrtName.Name = "cmbPrtName";
            this.cmbPrtName.Size = new Size(216, 20);
            this.cmbPrtName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 48);
            this.label2.Name = "label2";
            this.label2.Size = new Size(77, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "Orientation : ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(34, 23);
            this.label4.Name = "label4";
            this.label4.Size = new Size(51, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "Name : ";
            // 
            // frmPrintScannedPlan
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(337, 242);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbxHatch);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintScannedPlan";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Print Scanned Plan";
            this.Load += new EventHandler(this.frmPrintScannedPlan_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
