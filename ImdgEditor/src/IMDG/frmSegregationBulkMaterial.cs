/*
 * Shows the bulk-material segregation table in a spreadsheet, then on load recolours each data
 * cell through IMDGFunction.SetIMDGBackColor according to the cell's text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ImdgEditor.Class;

namespace ImdgEditor.IMDG
{
    public partial class frmSegregationBulkMaterial : Form
    {
        /// <summary>
        /// 폼 기본 생성자
        /// </summary>
        public frmSegregationBulkMaterial()
        {
            InitializeComponent();
            this.Icon = new System.Drawing.Icon(ImdgEditor.Program.ICON_IMDG_EDITOR_PATH);
        }

        private void frmSegregationBulkMaterial_Load(object sender, EventArgs e)
        {
            int intRowCount = 9;
            int intColumnCount = 16;

            for (int i = 0; i < intRowCount; i++)
            {
                for (int j = 0; j < intColumnCount; j++)
                {
                    // Offset j by one to skip column 0, which holds the row titles; the 16 columns
                    // cover sheet columns 1 to 16 of the 9-row grid.
                    IMDGFunction.SetIMDGBackColor(spsSpread.Cells[i, j + 1].Text, ref spsSpread, i, j + 1);
                }
            }
        }
    }
}
