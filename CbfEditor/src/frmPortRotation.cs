/*
 * Shows one grid row per entry of Program.gCode.PortRotationCode, with row headers numbered from
 * 1, and writes each edited cell back to the same array index. Row index and array index stay
 * equal because rows are added in array order and the user cannot add rows. If no codes are
 * loaded, the grid stays empty and the handler never runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CbfEditor
{
    /// <summary>
    /// Edits the port rotation (Program.gCode.PortRotationCode, 50 slots of 3-character port codes,
    /// written in the "12" and "13" lines); a cell is stored as soon as it is left.
    /// </summary>
    public class frmPortRotation : Form
    {
        DataGridView grdRotation = new DataGridView();

        public frmPortRotation()
        {
            this.Text = "Port Rotation";
            this.Icon = new Icon(Program.ICON_CBF_EDITOR_PATH);
            this.ClientSize = new Size(200, 400);
            grdRotation.Dock = DockStyle.Fill;
            // Without this, the extra new-row line would give a row index past the end of the
            // array.
            grdRotation.AllowUserToAddRows = false;
            grdRotation.Columns.Add("Port", "Port");
            if (Program.gCode != null)
                for (int i = 0; i < Program.gCode.PortRotationCode.Length; i++)
                    grdRotation.Rows[grdRotation.Rows.Add(Program.gCode.PortRotationCode[i])].HeaderCell.Value = (i + 1).ToString();
            // Attaching after the fill keeps the loading loop from reaching the handler.
            grdRotation.CellValueChanged += new DataGridViewCellEventHandler(grdRotation_CellValueChanged);
            this.Controls.Add(grdRotation);
        }

        private void grdRotation_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A cleared cell becomes an empty string. " abcd " is stored as "ABC", but the cell
            // keeps showing the typed text.
            string sPort = Convert.ToString(grdRotation[0, e.RowIndex].Value).Trim().ToUpper();
            Program.gCode.PortRotationCode[e.RowIndex] = sPort.Length > 3 ? sPort.Substring(0, 3) : sPort;
        }
    }
}
