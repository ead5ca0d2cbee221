/*
 * Sorts the rows of a data editor's grid on one column picked from a drop-down, in the direction
 * chosen with two radio buttons. The grid is resolved once, in the constructor, so the dialog acts
 * on the editor that was active when it opened. The selected index goes straight to
 * CommonFunction.iColumn and CommonFunction.SortRows as the column number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataEditor.Classes;
using FarPoint.Win.Spread;

namespace DataEditor.Forms.Tool
{
    /// <summary>
    /// Sorts the active editor's rows by one chosen column, ascending or descending.
    /// </summary>
    public class frmSort : Form
    {
        private frmMain _frmMain;
        /// <summary>
        /// Stays null when no editor was active at construction, and OK then only closes the
        /// dialog.
        /// </summary>
        private FpSpread _spread = null;
        private Label label1;
        private ComboBox cmbColumn;
        private RadioButton rdbAscending;
        private RadioButton rdbDescending;
        private Button btnOk;
        private Button btnCancel;

        public frmSort(frmMain p_frmMain)
        {
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_CONTAINER_EDITOR_PATH);
            _frmMain = p_frmMain;
            if (_frmMain.ActiveMdiChild is frmDataEditor)
            {
                Control[] ctlSpreads = _frmMain.ActiveMdiChild.Controls.Find("spdSpread", false);
                if (ctlSpreads.Length > 0)
                {
                    _spread = (FpSpread)ctlSpreads[0];
                    CommonFunction.SetComboBoxSpreadColumn(_spread, ref cmbColumn, false);
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (_spread != null && cmbColumn.SelectedIndex > -1)
            {
                // SortRows flips the direction by the column's click count; an odd count sorts
                // ascending.
                CommonFunction.iColumn[cmbColumn.SelectedIndex] = rdbAscending.Checked ? 1 : 0;
                // Called right after the direction value for this column is stored, so SortRows
                // reads the value the radio buttons gave.
                CommonFunction.SortRows(_spread, cmbColumn.SelectedIndex);
            }
            // Closes whether or not a sort ran.
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cmbColumn = new ComboBox();
            this.rdbAscending = new RadioButton();
            this.rdbDescending = new RadioButton();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Sort by";
            // 
            // cmbColumn
            // 
            this.cmbColumn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbColumn.Location = new Point(70, 12);
            this.cmbColumn.Name = "cmbColumn";
            this.cmbColumn.Size = new Size(125, 20);
            // 
            // rdbAscending
            // 
            this.rdbAscending.AutoSize = true;
            this.rdbAscending.Checked = true;
            this.rdbAscending.Location = new Point(14, 40);
            this.rdbAscending.Name = "rdbAscending";
            this.rdbAscending.Text = "Ascending";
            // 
            // rdbDescending
            // 
            this.rdbDescending.AutoSize = true;
            this.rdbDescending.Location = new Point(110, 40);
            this.rdbDescending.Name = "rdbDescending";
            this.rdbDescending.Text = "Descending";
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(205, 7);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(84, 27);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(205, 36);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(84, 27);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmSort
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(294, 70);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbColumn);
            this.Controls.Add(this.rdbAscending);
            this.Controls.Add(this.rdbDescending);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmSort";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " Sort";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
