/*
 * Builds a read-only grid that totals the loaded bookings per port, operator and POD. Records from
 * alGen and then alSpc are walked once. Each new PORT|OPR|POD key is appended both to alKey and to
 * the grid, so a key's index in alKey is its row index.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace CbfEditor
{
    /// <summary>
    /// Shows, read-only, the slots the loaded bookings take per port, operator and POD: units of 20'
    /// and of other sizes ("46" quantities, one unit per "47" record) and TEU (other sizes count 2).
    /// </summary>
    public class frmSlotAllocation : Form
    {
        DataGridView grdSlot = new DataGridView();

        public frmSlotAllocation()
        {
            this.Text = "Slot Allocation";
            this.Icon = new Icon(Program.ICON_CBF_EDITOR_PATH);
            this.ClientSize = new Size(480, 300);
            grdSlot.Dock = DockStyle.Fill;
            grdSlot.ReadOnly = true;
            grdSlot.AllowUserToAddRows = false;
            foreach (string sColumn in new string[] { "Port", "OPR", "POD", "20'", "40'", "TEU" })
                grdSlot.Columns.Add(sColumn, sColumn);
            this.Controls.Add(grdSlot);
            if (Program.gGeneral == null) return;

            ArrayList alKey = new ArrayList();
            ArrayList alItems = new ArrayList(Program.gGeneral.alGen);
            alItems.AddRange(Program.gGeneral.alSpc);
            foreach (Hashtable hash in alItems)
            {
                string sKey = hash["PORT"] + "|" + hash["OPR"] + "|" + hash["POD"];
                if (!alKey.Contains(sKey))
                {
                    alKey.Add(sKey);
                    grdSlot.Rows.Add(hash["PORT"], hash["OPR"], hash["POD"], 0, 0, 0);
                }
                // A record without QTY counts as one unit, and a QTY that does not parse counts as
                // zero.
                int iQty = 1;
                if (hash.ContainsKey("QTY") && !int.TryParse(hash["QTY"].ToString(), out iQty)) iQty = 0;
                // A record counts as 20' only when TPSZ, trimmed, has four characters and its
                // third and fourth characters are "20"; every other record goes to the 40' column.
                bool b20 = hash["TPSZ"].ToString().Trim().Length == 4 && hash["TPSZ"].ToString().Substring(2, 2) == "20";
                DataGridViewRow row = grdSlot.Rows[alKey.IndexOf(sKey)];
                row.Cells[b20 ? 3 : 4].Value = (int)row.Cells[b20 ? 3 : 4].Value + iQty;
                // For example, QTY 3 of a 20' size adds 3 to the 20' column and 3 to TEU, while
                // QTY 3 of another size adds 3 to the 40' column and 6 to TEU.
                row.Cells[5].Value = (int)row.Cells[5].Value + (b20 ? iQty : 2 * iQty);
            }
        }
    }
}
