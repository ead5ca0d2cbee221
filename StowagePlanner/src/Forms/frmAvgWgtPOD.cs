/*
 * Shows a grid of average weights from the profile's POL to every other non-blank port code. It
 * writes edited values back to gCode.AverageWeightCode[POL, POD, k], where k is 20' full, 40'
 * full, 20' empty and 40' empty in column order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Pre-condition of weight: the average unit weight (t) from the profile's POL to each POD for
    /// 20' full, 40' full, 20' empty and 40' empty, kept in gCode.AverageWeightCode in tenths
    /// (FuncPlan.GetWeightbyCode reads it when units have no weight).
    /// </summary>
    public class frmAvgWgtPOD : Form
    {
        DataGridView grd = new DataGridView();
        /// <summary>
        /// Stays -1 when the POL is not among the port codes; the grid is then left empty, so OK
        /// writes nothing.
        /// </summary>
        int iPOL = -1;

        public frmAvgWgtPOD()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Average Weight by POD - POL " + Program.gProfile.POL;
            for (int i = 0; i < Program.gCode.PortCode.Length; i++)
                if (Program.gCode.PortCode[i].CodeBody == Program.gProfile.POL) { iPOL = i; break; }
            grd.Dock = DockStyle.Fill;
            grd.AllowUserToAddRows = false;
            grd.Columns.Add("POD", "POD");
            grd.Columns[0].ReadOnly = true;
            foreach (string s in new string[] { "20' Full", "40' Full", "20' Empty", "40' Empty" }) grd.Columns.Add(s, s);
            // j is bounded by both the port list and the table's second dimension, and each row's
            // Tag keeps j for the write-back.
            for (int j = 0; iPOL >= 0 && j < Program.gCode.PortCode.Length && j < Program.gCode.AverageWeightCode.GetLength(1); j++)
            {
                if (Program.gCode.PortCode[j].CodeBody.Trim() == "" || j == iPOL) continue;
                int r = grd.Rows.Add(Program.gCode.PortCode[j].CodeBody);
                grd.Rows[r].Tag = j;
                // Values are stored in tenths of a ton: 123 shows as 12.3.
                for (int k = 0; k < 4; k++) grd.Rows[r].Cells[k + 1].Value = (Program.gCode.AverageWeightCode[iPOL, j, k] / 10f).ToString("0.0");
            }
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Dock = DockStyle.Bottom;
            btnOK.Click += new EventHandler(btnOK_Click);
            this.Controls.Add(grd);
            this.Controls.Add(btnOK);
            this.ClientSize = new Size(520, 400);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            grd.EndEdit();
            float f;
            // Every cell is checked before any is written, so one bad or negative value leaves the
            // whole table unchanged.
            foreach (DataGridViewRow row in grd.Rows)
                for (int k = 0; k < 4; k++)
                    if (!float.TryParse(Convert.ToString(row.Cells[k + 1].Value), out f) || f < 0)
                    {
                        MessageBox.Show("Input a weight for " + row.Cells[0].Value + ".", this.Text);
                        return;
                    }
            // Converted back to tenths with rounding: 12.34 becomes 123.
            foreach (DataGridViewRow row in grd.Rows)
                for (int k = 0; k < 4; k++)
                    Program.gCode.AverageWeightCode[iPOL, (int)row.Tag, k] = (int)Math.Round(float.Parse(Convert.ToString(row.Cells[k + 1].Value)) * 10);
            Program.gFrmMain.RefreshStability();
            this.Close();
        }
    }
}
