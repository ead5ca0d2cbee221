/*
 * Lets the user view and change the folder paths held in Program.gOption through a two-column
 * grid, where each row pairs a fixed label with one folder. On load, the option values are copied
 * into the grid's second column, and the window's position and size are restored from a stored
 * form key. Modify puts a folder chosen in a browser dialog into the selected row. OK writes the
 * grid back into the options and closes, while Cancel closes without writing them. Closing by any
 * route stores the window's current position and size under the same key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace StowagePlanner.Forms
{
    /// <summary>
    /// Dialog that edits the eight data folders held in Program.gOption, one row per folder in
    /// fixed order.
    /// </summary>
    public class frmDirectoryConfig : Form
    {
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnModify;
        private FarPoint.Win.Spread.FpSpread spdList;
        private FarPoint.Win.Spread.SheetView spsList;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

        private System.ComponentModel.IContainer components = null;

        public frmDirectoryConfig()
        {
            InitializeComponent();

            this.Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        private void frmDirectoryConfig_Load(object sender, EventArgs e)
        {


            // Column 1 of every row is overwritten from Program.gOption here, so the grid starts
            // from the stored options rather than from edits left unsaved.
            setDir();



            string formName = "Windows45";

            // The current bounds go in by ref and whatever comes back is applied; StartPosition is
            // Manual, so the Location set below is the one the window uses.
            int nLeft = this.Left;
            int nTop = this.Top;
            int nWidth = this.Width;
            int nHeight = this.Height;
            Program.gFunction.getFormSizeLoc(formName, ref nLeft, ref nTop, ref nWidth, ref nHeight);
            this.Location = new Point(nLeft, nTop);
            this.Size = new System.Drawing.Size(nWidth, nHeight);

        }

        /// <summary>
        /// Row order here must match the row labels built in InitializeComponent and the read-back
        /// order in btnOK_Click.
        /// </summary>
        private void setDir()
        {
            spsList.Cells[0, 1].Text = Program.gOption.DirectoryVessel;
            spsList.Cells[1, 1].Text = Program.gOption.DirectoryPlan;
            spsList.Cells[2, 1].Text = Program.gOption.DirectoryCode;
            spsList.Cells[3, 1].Text = Program.gOption.DirectoryImdgDB;
            spsList.Cells[4, 1].Text = Program.gOption.DirectoryEdi;
            spsList.Cells[5, 1].Text = Program.gOption.DirectoryEdiDB;
            spsList.Cells[6, 1].Text = Program.gOption.DirectoryHost;
            spsList.Cells[7, 1].Text = Program.gOption.DirectoryHelp;
        }


        private void btnModify_Click(object sender, EventArgs e)
        {
            // A negative active row means no row is selected, so there is no cell to write the
            // chosen folder into.
            if (spsList.ActiveRowIndex < 0) return;

            FolderBrowserDialog fbd = new FolderBrowserDialog();


            // Browsing starts at MyComputer, not at the folder already shown in the selected row.
            fbd.RootFolder = System.Environment.SpecialFolder.MyComputer;

            if (fbd.ShowDialog() == DialogResult.OK)
            {
                string fileName = fbd.SelectedPath;

                // Only the grid cell changes here; options are updated only when OK is pressed.
                spsList.Cells[spsList.ActiveRowIndex, 1].Text = fileName;

            }

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The warning appears before the values are saved, and the options are saved whatever
            // button closes the message box.
            MessageBox.Show("These changes will be effected after restarting CASP.", "CASP", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            // Values are read back by row index, from row 0 into DirectoryVessel through row 7
            // into DirectoryHelp, and each cell's text is copied as it stands, even when empty.
            Program.gOption.DirectoryVessel = spsList.Cells[0, 1].Text;
            Program.gOption.DirectoryPlan = spsList.Cells[1, 1].Text;
            Program.gOption.DirectoryCode = spsList.Cells[2, 1].Text;
            Program.gOption.DirectoryImdgDB = spsList.Cells[3, 1].Text;
            Program.gOption.DirectoryEdi = spsList.Cells[4, 1].Text;
            Program.gOption.DirectoryEdiDB = spsList.Cells[5, 1].Text;
            Program.gOption.DirectoryHost = spsList.Cells[6, 1].Text;
            Program.gOption.DirectoryHelp = spsList.Cells[7, 1].Text;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Any paths changed with Modify are dropped because Program.gOption is left untouched,
            // but the FormClosed handler still records the window bounds.
            this.Close();
        }

        private void frmDirectoryConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Must match the key read in the Load handler so the saved position and size are
            // restored next time.
            string formName = "Windows45";

            Program.gFunction.setFormSizeLoc(formName, this.Left, this.Top, this.Width, this.Height);

        }

        protected override void Dispose(bool disposing)
        {
            // Nothing in InitializeComponent assigns components, so only the base class disposal
            // does work here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Makes the grid eight rows by two columns, where the column 0 labels tie each row index
        /// to one option and column 1 holds the editable paths.
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.spdList = new FarPoint.Win.Spread.FpSpread();
            this.spsList = new FarPoint.Win.Spread.SheetView();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.spdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(518, 139);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "Data";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(149, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "Directory";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(437, 139);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnModify
            // 
            this.btnModify.Location = new System.Drawing.Point(356, 139);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 1;
            this.btnModify.Text = "modify";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // spdList
            // 
            this.spdList.AccessibleDescription = "spdList, Sheet1, Row 0, Column 0, Vessel Definition";
            this.spdList.BackColor = System.Drawing.SystemColors.Control;
            this.spdList.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spdList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Always;
            this.spdList.Location = new System.Drawing.Point(12, 33);
            this.spdList.Name = "spdList";
            this.spdList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spdList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spsList});
            this.spdList.Size = new System.Drawing.Size(581, 100);
            this.spdList.TabIndex = 3;
            // 
            // spsList
            // 
            this.spsList.Reset();
            this.spsList.SheetName = "Sheet1";
            this.spsList.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spsList.ColumnCount = 2;
            this.spsList.RowCount = 8;
            this.spsList.Cells.Get(0, 0).Value = "Vessel Definition";
            this.spsList.Cells.Get(1, 0).Value = "BayPlan";
            this.spsList.Cells.Get(2, 0).Value = "Setup code";
            this.spsList.Cells.Get(3, 0).Value = "IMDG Database";
            this.spsList.Cells.Get(4, 0).Value = "EDI";
            this.spsList.Cells.Get(5, 0).Value = "EDI Database";
            this.spsList.Cells.Get(6, 0).Value = "Host Interface";
            this.spsList.Cells.Get(7, 0).Value = "Help File";
            this.spsList.ColumnHeader.Cells.Get(0, 0).Value = "Data";
            this.spsList.ColumnHeader.Cells.Get(0, 1).Value = "Directory";
            this.spsList.ColumnHeader.Visible = false;
            this.spsList.Columns.Get(0).CellType = textCellType1;
            this.spsList.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spsList.Columns.Get(0).Label = "Data";
            this.spsList.Columns.Get(0).Width = 129F;
            this.spsList.Columns.Get(1).CellType = textCellType2;
            this.spsList.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spsList.Columns.Get(1).Label = "Directory";
            this.spsList.Columns.Get(1).Width = 432F;
            this.spsList.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None);
            this.spsList.OperationMode = FarPoint.Win.Spread.OperationMode.RowMode;
            this.spsList.RowHeader.Columns.Default.Resizable = false;
            this.spsList.RowHeader.Visible = false;
            this.spsList.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None);
            this.spsList.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // frmDirectoryConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 167);
            this.Controls.Add(this.spdList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDirectoryConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Directory Configuration";
            this.Load += new System.EventHandler(this.frmDirectoryConfig_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDirectoryConfig_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.spdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
