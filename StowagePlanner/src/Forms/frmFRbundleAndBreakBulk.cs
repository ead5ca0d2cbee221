/*
 * Edits the flat-rack bundle numbers and break-bulk dimensions and substance of the unit standing
 * in one cell. The constructor looks up that cell's unit and fills eight text boxes from it. On OK
 * the boxes are written back in the same index order. When the cell is empty, the boxes show a
 * blank unit's values and are disabled, and OK only closes the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Flat-rack bundle (the container numbers bundled with this unit) and break-bulk dimensions and
    /// substance of the unit in a cell, written to the plan's remark section (BN/ and *BB/LBH/).
    /// </summary>
    public class frmFRbundleAndBreakBulk : Form
    {
        Cntr cntr;
        TextBox[] tbx;

        public frmFRbundleAndBreakBulk(int bidx, int ridx, int tidx, HoldDeck hod)
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "FR Bundle and Break Bulk";
            cntr = frmSpecialRemark.CellCntr(bidx, ridx, tidx, hod);
            // A blank unit provides the initial text when the cell holds no unit, so the field
            // arrays below can be built without null checks.
            Cntr c = cntr ?? new Cntr();
            // The label, value and number arrays line up by index with tbx, and btnOK_Click relies
            // on that order: 0–3 are the bundle numbers, 4–6 are length, breadth and height, and 7
            // is the substance.
            tbx = frmSpecialRemark.AddFields(this,
                new string[] { "Bundle Cntr No 1", "Bundle Cntr No 2", "Bundle Cntr No 3", "Bundle Cntr No 4", "BB Length", "BB Breadth", "BB Height", "Substance" },
                new string[] { c.BundleCno1, c.BundleCno2, c.BundleCno3, c.BundleCno4, c.BreakBulkLength, c.BreakBulkBreadth, c.BreakBulkHeight, c.Substance },
                new int[] { 12, 12, 12, 12, 4, 4, 4, 5 }, 110);
            foreach (TextBox t in tbx) t.Enabled = cntr != null;
            frmWeightCls.AddOkCancel(this, btnOK_Click);
            frmSpecialRemark.MoveButtons(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Nothing is written and the plan is not marked changed when the cell had no unit.
            if (cntr != null)
            {
                // The bundle container numbers are trimmed and upper-cased, while the break-bulk
                // values below are only trimmed.
                cntr.BundleCno1 = tbx[0].Text.Trim().ToUpper();
                cntr.BundleCno2 = tbx[1].Text.Trim().ToUpper();
                cntr.BundleCno3 = tbx[2].Text.Trim().ToUpper();
                cntr.BundleCno4 = tbx[3].Text.Trim().ToUpper();
                cntr.BreakBulkLength = tbx[4].Text.Trim();
                cntr.BreakBulkBreadth = tbx[5].Text.Trim();
                cntr.BreakBulkHeight = tbx[6].Text.Trim();
                cntr.Substance = tbx[7].Text.Trim();
                Program.DirtyFlag = true;
            }
            this.Close();
        }
    }
}
