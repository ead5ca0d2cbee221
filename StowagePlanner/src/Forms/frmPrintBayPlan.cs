/*
 * Lets the user pick bays and print options for a bay plan, then sends them to the bay-plan
 * printer and, if asked, prints a bundle container list. On load the form sets default options,
 * fills the bay list through setBays and lists the installed printers. The bay-count radio buttons
 * and the Each Bay box rebuild that list whenever they change. On OK, GetPrintResource turns each
 * selected list entry into a table of flags keyed by bay index and stores the tables in
 * aPrintResource. The same list later drives PaintDocument for the bundle list, so it must be
 * filled before PrintBundleList runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Print;

namespace StowagePlanner.Forms
{
    public class frmPrintBayPlan : System.Windows.Forms.Form
    {
        #region VARIABLE

        /// <summary>
        /// One Hashtable per bay to print, built by GetPrintResource in btnOK_Click. PaintDocument
        /// reads the "BIDX" entry of each table, so the list must be set before the bundle list is
        /// printed.
        /// </summary>
        private System.Collections.ArrayList aPrintResource = null;

        #endregion

        #region CONTROLS

        /// <summary>
        /// Allows extended multi-selection. Each item reads "Bay " followed by one bay number or,
        /// for a paired bay, two numbers separated by a space, and GetPrintResource reads that text
        /// back by fixed position.
        /// </summary>
        private System.Windows.Forms.ListBox lbxBays;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtn4Bay;
        private System.Windows.Forms.RadioButton rbtn1Bay;
        private System.Windows.Forms.CheckBox cbxReefer;
        private System.Windows.Forms.CheckBox cbxWeight;
        private System.Windows.Forms.CheckBox cbxStackWgt;
        private System.Windows.Forms.CheckBox cbxThroughCntr;
        private System.Windows.Forms.CheckBox cbxFinalPOD;
        private System.Windows.Forms.CheckBox cbxBundleCntr;
        private System.Windows.Forms.CheckBox cbxEachBay;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numCopies;
        private System.Windows.Forms.RadioButton rbtnLandscape;
        private System.Windows.Forms.RadioButton rbtnPortait;
        private System.Windows.Forms.ComboBox cmbPrtName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton rbtnWgg;
        private System.Windows.Forms.RadioButton rbtnPOD;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region FORM


        public frmPrintBayPlan()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The icon is loaded from the file path held in Program.ICON_STOWAGE_PLAN_PATH, and
            // the Icon constructor throws if that file cannot be opened.
            this.Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmPrintBayPlan_Load(object sender, System.EventArgs e)
        {
            // If 1 Bay was not already checked, checking it raises its CheckedChanged handler,
            // which runs CheckOption and rebuilds the list. The setBays call below rebuilds it
            // again, so the list is filled in either case.
            rbtn1Bay.Checked = true;
            cbxEachBay.Checked = false;
            rbtnLandscape.Checked = true;
            numCopies.Value = 1;

            setBays();

            // Each installed printer name goes into the combo and is also written to the console.
            System.Drawing.Printing.PrinterSettings.StringCollection printer = System.Drawing.Printing.PrinterSettings.InstalledPrinters;
            string[] printerArray = new string[printer.Count];
            for (int i = 0; i < printer.Count; i++)
            {
                printerArray[i] = printer[i].ToString();
                this.cmbPrtName.Items.Add(printerArray[i]);

                System.Console.WriteLine(printerArray[i]);
            }
            // The combo text is set to the printer of the shared print dialog only when at least
            // one printer is installed. The text is not checked against the list.
            if (this.cmbPrtName.Items.Count > 0)
                this.cmbPrtName.Text = Program.printDialog.PrinterSettings.PrinterName;
        }

        /// <summary>
        /// Rebuilds the bay list from Program.gBay. In 1 Bay mode without Each Bay, a bay whose
        /// Size is "4" is merged with the following bay when that bay exists and has the same
        /// HatchNo. For example, bays "01" and "03" in one hatch become the single item "Bay 01
        /// 03". In every other mode each bay gets its own item.
        /// </summary>
        private void setBays()
        {
            lbxBays.Items.Clear();

            int i = 0;

            if (rbtn1Bay.Checked && !cbxEachBay.Checked)
            {
                for (i = 0; i < Program.gBay.Length; i++)
                {
                    if (Program.gBay[i].Size == "4")
                    {
                        // The bounds check comes first, so gBay[i + 1] is never read past the end
                        // of the array. A null next slot also leaves the bay on its own.
                        if (i < Program.gBay.Length - 1 && Program.gBay[i + 1] != null && Program.gBay[i].HatchNo == Program.gBay[i + 1].HatchNo)
                        {
                            lbxBays.Items.Add("Bay " + Program.gBay[i].BayNo + " " + Program.gBay[i + 1].BayNo);
                            // Skips the second bay of the pair so it is not listed again on the
                            // next pass.
                            i++;
                        }
                        else lbxBays.Items.Add("Bay " + Program.gBay[i].BayNo);
                    }
                    else
                    {
                        lbxBays.Items.Add("Bay " + Program.gBay[i].BayNo);
                    }
                }
            }
            else
            {
                for (i = 0; i < Program.gBay.Length; i++)
                {
                    lbxBays.Items.Add("Bay " + Program.gBay[i].BayNo);
                }
            }
            // Selects the first item so OK has a bay to print without a manual pick. On an empty
            // list nothing is selected.
            if (lbxBays.Items.Count > 0) lbxBays.SelectedIndex = 0;
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbxBays = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rbtnPOD = new System.Windows.Forms.RadioButton();
            this.rbtnWgg = new System.Windows.Forms.RadioButton();
            this.cbxReefer = new System.Windows.Forms.CheckBox();
            this.cbxWeight = new System.Windows.Forms.CheckBox();
            this.cbxStackWgt = new System.Windows.Forms.CheckBox();
            this.cbxThroughCntr = new System.Windows.Forms.CheckBox();
            this.cbxFinalPOD = new System.Windows.Forms.CheckBox();
            this.cbxBundleCntr = new System.Windows.Forms.CheckBox();
            this.cbxEachBay = new System.Windows.Forms.CheckBox();
            this.rbtn4Bay = new System.Windows.Forms.RadioButton();
            this.rbtn1Bay = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.numCopies = new System.Windows.Forms.NumericUpDown();
            this.rbtnLandscape = new System.Windows.Forms.RadioButton();
            this.rbtnPortait = new System.Windows.Forms.RadioButton();
            this.cmbPrtName = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCopies)).BeginInit();
            this.SuspendLayout();
            // 
            // lbxBays
            // 
            this.lbxBays.FormattingEnabled = true;
            this.lbxBays.ItemHeight = 12;
            this.lbxBays.Location = new System.Drawing.Point(8, 11);
            this.lbxBays.Name = "lbxBays";
            this.lbxBays.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxBays.Size = new System.Drawing.Size(108, 232);
            this.lbxBays.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultraGroupBox1);
            this.groupBox1.Controls.Add(this.cbxReefer);
            this.groupBox1.Controls.Add(this.cbxWeight);
            this.groupBox1.Controls.Add(this.cbxStackWgt);
            this.groupBox1.Controls.Add(this.cbxThroughCntr);
            this.groupBox1.Controls.Add(this.cbxFinalPOD);
            this.groupBox1.Controls.Add(this.cbxBundleCntr);
            this.groupBox1.Controls.Add(this.cbxEachBay);
            this.groupBox1.Controls.Add(this.rbtn4Bay);
            this.groupBox1.Controls.Add(this.rbtn1Bay);
            this.groupBox1.Location = new System.Drawing.Point(125, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(301, 236);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Option";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedCornersA;
            this.ultraGroupBox1.Controls.Add(this.rbtnPOD);
            this.ultraGroupBox1.Controls.Add(this.rbtnWgg);
            this.ultraGroupBox1.Location = new System.Drawing.Point(68, 36);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(117, 50);
            this.ultraGroupBox1.TabIndex = 4;
            // 
            // rbtnPOD
            // 
            this.rbtnPOD.AutoSize = true;
            this.rbtnPOD.Location = new System.Drawing.Point(9, 8);
            this.rbtnPOD.Name = "rbtnPOD";
            this.rbtnPOD.Size = new System.Drawing.Size(93, 16);
            this.rbtnPOD.TabIndex = 2;
            this.rbtnPOD.TabStop = true;
            this.rbtnPOD.Text = "POD, Weight";
            this.rbtnPOD.UseVisualStyleBackColor = true;
            // 
            // rbtnWgg
            // 
            this.rbtnWgg.AutoSize = true;
            this.rbtnWgg.Location = new System.Drawing.Point(9, 30);
            this.rbtnWgg.Name = "rbtnWgg";
            this.rbtnWgg.Size = new System.Drawing.Size(97, 16);
            this.rbtnWgg.TabIndex = 2;
            this.rbtnWgg.TabStop = true;
            this.rbtnWgg.Text = "Weight Class";
            this.rbtnWgg.UseVisualStyleBackColor = true;
            // 
            // cbxReefer
            // 
            this.cbxReefer.AutoSize = true;
            this.cbxReefer.Location = new System.Drawing.Point(7, 213);
            this.cbxReefer.Name = "cbxReefer";
            this.cbxReefer.Size = new System.Drawing.Size(163, 16);
            this.cbxReefer.TabIndex = 7;
            this.cbxReefer.Text = "Print Reefer Receptacles";
            this.cbxReefer.UseVisualStyleBackColor = true;
            // 
            // cbxWeight
            // 
            this.cbxWeight.AutoSize = true;
            this.cbxWeight.Location = new System.Drawing.Point(7, 191);
            this.cbxWeight.Name = "cbxWeight";
            this.cbxWeight.Size = new System.Drawing.Size(279, 16);
            this.cbxWeight.TabIndex = 6;
            this.cbxWeight.Text = "Print Weight at Bay Plan (Only selected POL)";
            this.cbxWeight.UseVisualStyleBackColor = true;
            // 
            // cbxStackWgt
            // 
            this.cbxStackWgt.AutoSize = true;
            this.cbxStackWgt.Location = new System.Drawing.Point(7, 171);
            this.cbxStackWgt.Name = "cbxStackWgt";
            this.cbxStackWgt.Size = new System.Drawing.Size(211, 16);
            this.cbxStackWgt.TabIndex = 5;
            this.cbxStackWgt.Text = "Print Stacking Weight at Bay Plan";
            this.cbxStackWgt.UseVisualStyleBackColor = true;
            // 
            // cbxThroughCntr
            // 
            this.cbxThroughCntr.AutoSize = true;
            this.cbxThroughCntr.Location = new System.Drawing.Point(7, 149);
            this.cbxThroughCntr.Name = "cbxThroughCntr";
            this.cbxThroughCntr.Size = new System.Drawing.Size(281, 16);
            this.cbxThroughCntr.TabIndex = 4;
            this.cbxThroughCntr.Text = "Fill with the gray color for the \'Through Cntrs\'";
            this.cbxThroughCntr.UseVisualStyleBackColor = true;
            this.cbxThroughCntr.CheckedChanged += new System.EventHandler(this.cbxThroughCntr_CheckedChanged);
            // 
            // cbxFinalPOD
            // 
            this.cbxFinalPOD.AutoSize = true;
            this.cbxFinalPOD.Location = new System.Drawing.Point(7, 127);
            this.cbxFinalPOD.Name = "cbxFinalPOD";
            this.cbxFinalPOD.Size = new System.Drawing.Size(270, 16);
            this.cbxFinalPOD.TabIndex = 3;
            this.cbxFinalPOD.Text = "Print the \'Final POD\' instead of \'destination\'";
            this.cbxFinalPOD.UseVisualStyleBackColor = true;
            // 
            // cbxBundleCntr
            // 
            this.cbxBundleCntr.AutoSize = true;
            this.cbxBundleCntr.Location = new System.Drawing.Point(7, 105);
            this.cbxBundleCntr.Name = "cbxBundleCntr";
            this.cbxBundleCntr.Size = new System.Drawing.Size(200, 16);
            this.cbxBundleCntr.TabIndex = 2;
            this.cbxBundleCntr.Text = "Including Bundle Container List";
            this.cbxBundleCntr.UseVisualStyleBackColor = true;
            // 
            // cbxEachBay
            // 
            this.cbxEachBay.AutoSize = true;
            this.cbxEachBay.Location = new System.Drawing.Point(79, 20);
            this.cbxEachBay.Name = "cbxEachBay";
            this.cbxEachBay.Size = new System.Drawing.Size(79, 16);
            this.cbxEachBay.TabIndex = 1;
            this.cbxEachBay.Text = "Each Bay";
            this.cbxEachBay.UseVisualStyleBackColor = true;
            this.cbxEachBay.CheckedChanged += new System.EventHandler(this.cbxEachBay_CheckedChanged);
            // 
            // rbtn4Bay
            // 
            this.rbtn4Bay.AutoSize = true;
            this.rbtn4Bay.Location = new System.Drawing.Point(7, 42);
            this.rbtn4Bay.Name = "rbtn4Bay";
            this.rbtn4Bay.Size = new System.Drawing.Size(55, 16);
            this.rbtn4Bay.TabIndex = 1;
            this.rbtn4Bay.TabStop = true;
            this.rbtn4Bay.Text = "4 Bay";
            this.rbtn4Bay.UseVisualStyleBackColor = true;
            this.rbtn4Bay.CheckedChanged += new System.EventHandler(this.rbtn4Bay_CheckedChanged);
            // 
            // rbtn1Bay
            // 
            this.rbtn1Bay.AutoSize = true;
            this.rbtn1Bay.Location = new System.Drawing.Point(7, 20);
            this.rbtn1Bay.Name = "rbtn1Bay";
            this.rbtn1Bay.Size = new System.Drawing.Size(55, 16);
            this.rbtn1Bay.TabIndex = 0;
            this.rbtn1Bay.TabStop = true;
            this.rbtn1Bay.Text = "1 Bay";
            this.rbtn1Bay.UseVisualStyleBackColor = true;
            this.rbtn1Bay.CheckedChanged += new System.EventHandler(this.rbtn1Bay_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numCopies);
            this.groupBox2.Controls.Add(this.rbtnLandscape);
            this.groupBox2.Controls.Add(this.rbtnPortait);
            this.groupBox2.Controls.Add(this.cmbPrtName);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(8, 248);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(335, 111);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Printer";
            // 
            // numCopies
            // 
            this.numCopies.Location = new System.Drawing.Point(91, 76);
            this.numCopies.Name = "numCopies";
            this.numCopies.Size = new System.Drawing.Size(62, 21);
            this.numCopies.TabIndex = 3;
            // 
            // rbtnLandscape
            // 
            this.rbtnLandscape.AutoSize = true;
            this.rbtnLandscape.Location = new System.Drawing.Point(224, 53);
            this.rbtnLandscape.Name = "rbtnLandscape";
            this.rbtnLandscape.Size = new System.Drawing.Size(86, 16);
            this.rbtnLandscape.TabIndex = 2;
            this.rbtnLandscape.TabStop = true;
            this.rbtnLandscape.Text = "Landscape";
            this.rbtnLandscape.UseVisualStyleBackColor = true;
            // 
            // rbtnPortait
            // 
            this.rbtnPortait.AutoSize = true;
            this.rbtnPortait.Location = new System.Drawing.Point(91, 50);
            this.rbtnPortait.Name = "rbtnPortait";
            this.rbtnPortait.Size = new System.Drawing.Size(62, 16);
            this.rbtnPortait.TabIndex = 2;
            this.rbtnPortait.TabStop = true;
            this.rbtnPortait.Text = "Portrait";
            this.rbtnPortait.UseVisualStyleBackColor = true;
            // 
            // cmbPrtName
            // 
            this.cmbPrtName.FormattingEnabled = true;
            this.cmbPrtName.Location = new System.Drawing.Point(91, 20);
            this.cmbPrtName.Name = "cmbPrtName";
            this.cmbPrtName.Size = new System.Drawing.Size(219, 20);
            this.cmbPrtName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "Copies : ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "Orientation : ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name : ";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(351, 266);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(351, 298);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmPrintBayPlan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(434, 364);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lbxBays);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintBayPlan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Print Bay Plan";
            this.Load += new System.EventHandler(this.frmPrintBayPlan_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCopies)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Switching between 1 Bay and 4 Bay fires both this handler and rbtn4Bay's, one for the
        /// button being unchecked and one for the button being checked, so CheckOption runs twice
        /// per switch.
        /// </summary>
        private void rbtn1Bay_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckOption();
        }

        private void rbtn4Bay_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckOption();
        }

        /// <summary>
        /// Toggling Each Bay changes whether size "4" bays are paired, so the list is rebuilt.
        /// </summary>
        private void cbxEachBay_CheckedChanged(object sender, System.EventArgs e)
        {
            setBays();
        }

        /// <summary>
        /// Brings the dependent controls in line with the bay-count choice and rebuilds the list.
        /// In 1 Bay mode, Each Bay is enabled and the POD and Weight Class choices are cleared and
        /// disabled. In 4 Bay mode, Each Bay is cleared and disabled, and those two choices are
        /// enabled but left unchecked.
        /// </summary>
        private void CheckOption()
        {
            if (this.rbtn1Bay.Checked)
            {
                this.cbxEachBay.Enabled = true;
                this.rbtnPOD.Checked = false;
                this.rbtnPOD.Enabled = false;
                this.rbtnWgg.Checked = false;
                this.rbtnWgg.Enabled = false;
            }
            if (this.rbtn4Bay.Checked)
            {
                this.cbxEachBay.Enabled = false;
                // If Each Bay was checked, unchecking it here raises cbxEachBay_CheckedChanged,
                // which calls setBays before the call at the end of this method.
                this.cbxEachBay.Checked = false;
                this.rbtnPOD.Checked = false;
                this.rbtnPOD.Enabled = true;
                this.rbtnWgg.Checked = false;
                this.rbtnWgg.Enabled = true;
            }
            this.setBays();
        }

        private void cbxThroughCntr_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.cbxThroughCntr.Checked)
            {
                // When both POL and POD are blank, the message is shown and the box is unchecked
                // again. Through-cargo shading stays only when at least one of them is designated.
                if (Program.gProfile.POL.Trim() == "" && Program.gProfile.POD.Trim() == "")
                {
                    MessageBox.Show("You have to desinated POL form Loading Plan or POD form Discharging \nPlan before printing this bayplan with through cntr information.", Program.gFrmMain.Text);
                    // Unchecking raises this handler again, and the unchecked state does nothing.
                    this.cbxThroughCntr.Checked = false;
                }
                else
                {
                }
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // GetPrintResource returns a new list, so this one is replaced once the VVD check passes.
            this.aPrintResource = new System.Collections.ArrayList();

            // The VVD check comes before GetPrintResource, which itself calls Program.gGeneral.
            if (Program.gGeneral == null)
            {
                MessageBox.Show("No VVD information.", Program.gFrmMain.Text);
                return;
            }
            else
            {
                aPrintResource = GetPrintResource();
                if (aPrintResource.Count > 0)
                {
                    PrintBayPlan printer = new PrintBayPlan();
                    // The printer name is read from the combo text.
                    printer.Print(aPrintResource, this.rbtnLandscape.Checked, (int)numCopies.Value, this.cmbPrtName.Text);
                }
                // The bundle list is printed even when no selected bay resolved to an index. In
                // that case the page holds only its title.
                if (this.cbxBundleCntr.Checked)
                {
                    PrintBundleList();
                }
                // Closes the form after printing, whether or not anything was sent to the printer.
                this.Close();
            }
        }

        /// <summary>
        /// Builds one property table per selected list entry whose bay number resolves to an index
        /// of zero or more, and drops entries that resolve to -1. Each table carries the bay index
        /// under "BIDX" and the option boxes as booleans under "FDS", "GRAY", "S_WGT", "WGT" and
        /// "RF".
        /// </summary>
        private System.Collections.ArrayList GetPrintResource()
        {
            System.Collections.ArrayList aResource = new System.Collections.ArrayList();
            for (int i = 0; i < lbxBays.SelectedItems.Count; i++)
            {
                // Characters 4 and 5 of the item are the first bay number, right after "Bay ". For
                // "Bay 01 03" this gives "01".
                int bidx = Program.gGeneral.getBayIndex(lbxBays.SelectedItems[i].ToString().Substring(4, 2));
                if (bidx > -1)
                {
                    Hashtable aProperty;

                    aProperty = new Hashtable();
                    aProperty.Add("BIDX", bidx);
                    // "EACH" is true when Each Bay is checked or when the item names a single bay.
                    // A paired item such as "Bay 01 03" is 9 characters long, over 7, so it gets
                    // false, while "Bay 01" is 6 characters and gets true.
                    aProperty.Add("EACH", this.cbxEachBay.Checked ? true : lbxBays.SelectedItems[i].ToString().Length > 7 ? false : true);
                    aProperty.Add("FDS", this.cbxFinalPOD.Checked ? true : false);
                    aProperty.Add("GRAY", this.cbxThroughCntr.Checked ? true : false);
                    aProperty.Add("S_WGT", this.cbxStackWgt.Checked ? true : false);
                    aProperty.Add("WGT", this.cbxWeight.Checked ? true : false);
                    aProperty.Add("RF", this.cbxReefer.Checked ? true : false);
                    aResource.Add(aProperty);

                    if (this.cbxEachBay.Checked && lbxBays.SelectedItems[i].ToString().Length > 7)
                    {
                        aProperty = new Hashtable();
                        bidx = Program.gGeneral.getBayIndex(lbxBays.SelectedItems[i].ToString().Substring(7, 2));
                        aProperty.Add("BIDX", bidx);
                        aProperty.Add("EACH", this.cbxEachBay.Checked ? true : false);
                        aProperty.Add("FDS", this.cbxFinalPOD.Checked ? true : false);
                        aProperty.Add("GRAY", this.cbxThroughCntr.Checked ? true : false);
                        aProperty.Add("S_WGT", this.cbxStackWgt.Checked ? true : false);
                        aProperty.Add("WGT", this.cbxWeight.Checked ? true : false);
                        aProperty.Add("RF", this.cbxReefer.Checked ? true : false);
                        aResource.Add(aProperty);
                    }
                }
            }


            return aResource;
        }

        /// <summary>
        /// Sets up a landscape document using the copy count from the form and hands it to
        /// PageImagePrinter.Print. pd_PrintPage then draws the page through PaintDocument.
        /// </summary>
        private void PrintBundleList()
        {
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();

            pd.DocumentName = "Bundle List";
            pd.BeginPrint += new System.Drawing.Printing.PrintEventHandler(pd_BeginPrint);
            pd.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(pd_QueryPageSettings);
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
            pd.EndPrint += new System.Drawing.Printing.PrintEventHandler(pd_EndPrint);

            pd.DefaultPageSettings.Landscape = true;
            // The copies value is narrowed to short, the type PrinterSettings.Copies takes.
            pd.DefaultPageSettings.PrinterSettings.Copies = (short)numCopies.Value;
            PageImagePrinter.Print(pd);
        }

        private void pd_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void pd_QueryPageSettings(object sender, System.Drawing.Printing.QueryPageSettingsEventArgs e)
        {
        }

        /// <summary>
        /// HasMorePages is left false, so the bundle list is drawn on a single page however many
        /// rows it has.
        /// </summary>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            PaintDocument(e.Graphics);
        }

        private void pd_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        /// <summary>
        /// Draws the bundle container list: a centred title, then one row per container of type
        /// "FR" in each printed bay. For each entry of aPrintResource, the code scans all of
        /// Program.gCntr and matches each container's bidx against the entry's "BIDX".
        /// </summary>
        private void PaintDocument(System.Drawing.Graphics g)
        {
            g.PageUnit = System.Drawing.GraphicsUnit.Pixel;
            // The drawing area is the visible clip moved 20 pixels right and down, with its width
            // and height each reduced by the same 20.
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle((int)g.VisibleClipBounds.X + 20, (int)g.VisibleClipBounds.Y + 20, (int)g.VisibleClipBounds.Width - 20, (int)g.VisibleClipBounds.Height - 20);

            //draw title
            System.Drawing.Font fTitle = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            System.Drawing.Font fContent = new System.Drawing.Font("Tahoma", 9F);
            // The title's x is half the space the rectangle's width leaves beside it. For example,
            // a 700-pixel width and a 200-pixel title give x = 250.
            float fx = (rect.Width - g.MeasureString("Bundle Container List", fTitle).Width) / 2;
            float fy = rect.Top;

            g.DrawString("Bundle Container List", fTitle, Brushes.Black, fx, fy);

            // Leaves a gap one title line high below the title before the first row.
            fy += g.MeasureString("Bundle Container List", fTitle).Height * 2;

            for (int i = 0; i < aPrintResource.Count; i++)
            {
                Hashtable aProperty = (Hashtable)aPrintResource[i];
                int bidx = Convert.ToInt32(aProperty["BIDX"]);

                for (int j = 0; j < Program.gCntr.Count; j++)
                {
                    StowagePlanner.Classes.Cntr cntr = Program.gCntr[j];
                    if (cntr.bidx == bidx)
                    {
                        if (cntr.Type == "FR")
                        {
                            fx = rect.Left;
                            g.DrawString(cntr.Bay + cntr.Row + cntr.Tier, fContent, Brushes.Black, fx, fy);
                            // Each printed field moves x right by 1.5 times its own width, leaving
                            // half its width as a gap. A 40-pixel location string moves the next
                            // field 60 pixels right.
                            fx += g.MeasureString(cntr.Bay + cntr.Row + cntr.Tier, fContent).Width * 1.5F;

                            // Blank bundle numbers are skipped without leaving a gap, so the
                            // non-blank numbers stay packed to the left.
                            if (cntr.BundleCno1.Trim() != "")
                            {
                                g.DrawString(cntr.BundleCno1, fContent, Brushes.Black, fx, fy);
                                fx += g.MeasureString(cntr.BundleCno1, fContent).Width * 1.5F;
                            }
                            if (cntr.BundleCno2.Trim() != "")
                            {
                                g.DrawString(cntr.BundleCno2, fContent, Brushes.Black, fx, fy);
                                fx += g.MeasureString(cntr.BundleCno2, fContent).Width * 1.5F;
                            }
                            if (cntr.BundleCno3.Trim() != "")
                            {
                                g.DrawString(cntr.BundleCno3, fContent, Brushes.Black, fx, fy);
                                fx += g.MeasureString(cntr.BundleCno3, fContent).Width * 1.5F;
                            }
                            if (cntr.BundleCno4.Trim() != "")
                            {
                                g.DrawString(cntr.BundleCno4, fContent, Brushes.Black, fx, fy);
                                fx += g.MeasureString(cntr.BundleCno4, fContent).Width * 1.5F;
                            }

                            // Rows step down by 1.2 times the text height, measured on the Bay
                            // string.
                            fy += g.MeasureString(cntr.Bay, fContent).Height * 1.2F;
                        }
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
