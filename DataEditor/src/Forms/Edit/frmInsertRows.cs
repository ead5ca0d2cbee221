/*
 * Dialog that inserts 1 to 9999 empty rows into the sheet of the active data editor window. OK
 * does nothing unless the main form's active MDI child is a frmDataEditor that holds a control
 * named spdSpread directly in its Controls. The dialog closes in either case.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataEditor.Classes;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace DataEditor.Forms.Edit
{
    /// <summary>
    /// Inserts the chosen number of empty container rows at the active row of the active editor.
    /// </summary>
    public class frmInsertRows : Form
    {
        /// <summary>
        /// Owner form, used to find the active MDI child when OK is pressed.
        /// </summary>
        private frmMain _frmMain;
        private Label label1;
        private NumericUpDown nudRows;
        private Button btnOk;
        private Button btnCancel;

        public frmInsertRows(frmMain p_frmMain)
        {
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_CONTAINER_EDITOR_PATH);
            _frmMain = p_frmMain;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (_frmMain.ActiveMdiChild is frmDataEditor)
            {
                Control[] ctlSpreads = _frmMain.ActiveMdiChild.Controls.Find("spdSpread", false);
                if (ctlSpreads.Length > 0)
                {
                    SheetView sheet = ((FpSpread)ctlSpreads[0]).ActiveSheet;
                    // With no active row, the new rows go to the top. AddRows inserts before the
                    // given index, so with active row 5 and a count of 3 the new rows are 5 to 7
                    // and the old row 5 becomes row 8.
                    int iRow = (sheet.ActiveRowIndex < 0) ? 0 : sheet.ActiveRowIndex;
                    int iCount = (int)nudRows.Value;
                    sheet.AddRows(iRow, iCount);
                    // New rows offer only "Add" in the IMDG column, with the IMDG details locked.
                    for (int i = iRow; i < iRow + iCount; i++)
                    {
                        ComboBoxCellType cbCellType = new ComboBoxCellType();
                        cbCellType.Items = new string[] { "Add" };
                        sheet.Cells[i, (int)SpreadCols.SpreadColumns.IMDG].CellType = cbCellType;
                        DataEditorFunction.SetIMDGCellLock(i, true, sheet);
                        // Every cell of each new row gets its background set, one column at a
                        // time.
                        for (int c = 0; c < sheet.ColumnCount; c++)
                        {
                            DataEditorFunction.SetSpreadCellBackColor(sheet, i, c);
                        }
                    }
                }
            }
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.nudRows = new NumericUpDown();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudRows)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Rows to Insert";
            // 
            // nudRows
            // 
            this.nudRows.Location = new Point(110, 12);
            this.nudRows.Maximum = 9999;
            this.nudRows.Minimum = 1;
            this.nudRows.Name = "nudRows";
            this.nudRows.Size = new Size(80, 21);
            this.nudRows.Value = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(205, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(84, 27);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(205, 32);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(84, 27);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmInsertRows
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(294, 62);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudRows);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmInsertRows";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " Insert Rows";
            ((System.ComponentModel.ISupportInitialize)(this.nudRows)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
