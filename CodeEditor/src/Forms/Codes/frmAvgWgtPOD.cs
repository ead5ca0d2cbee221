using System;
using System.Windows.Forms;

namespace CodeEditor.Forms.Codes
{
    /// <summary>
    /// Average container weight by POD for the POL chosen above the grid: one row per port of the port
    /// code table, for 20' / other sizes, full and empty, kept in tenths of a tonne.
    /// </summary>
    public class frmAvgWgtPOD : frmCodeGrid
    {
        ComboBox cboPOL = new ComboBox();

        public frmAvgWgtPOD()
        {
            cboPOL.Dock = DockStyle.Top;
            cboPOL.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int i = 0; i < Program.gCode.PortCode.Length; i++)
                cboPOL.Items.Add("POL " + (i + 1) + " " + Program.gCode.PortCode[i].CodeBody);
            cboPOL.SelectedIndex = 0;
            InitGrid("Average Weight by POD", new string[] { "20' Full", "Other Full", "20' Empty", "Other Empty" },
                new int[] { -1, -1, -1, -1 }, Program.gCode.PortCode.Length);
            for (int r = 0; r < grdCode.RowCount; r++)
                grdCode.Rows[r].HeaderCell.Value = Program.gCode.PortCode[r].CodeBody;
            this.Controls.Add(cboPOL);
            cboPOL.SelectedIndexChanged += new EventHandler(delegate { ShowValues(); });
        }

        protected override object GetValue(int r, int c) { return Program.gCode.AverageWeightCode[cboPOL.SelectedIndex, r, c]; }

        protected override void SetValue(int r, int c, object v) { Program.gCode.AverageWeightCode[cboPOL.SelectedIndex, r, c] = (int)v; }
    }
}
