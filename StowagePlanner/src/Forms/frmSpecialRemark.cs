using System;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Special remark of the unit in a cell (Cntr.Remark, written to the plan's remark section).
    /// </summary>
    public class frmSpecialRemark : Form
    {
        Cntr cntr;
        TextBox[] tbx;

        public frmSpecialRemark(int bidx, int ridx, int tidx, HoldDeck hod)
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Special Remark";
            cntr = CellCntr(bidx, ridx, tidx, hod);
            tbx = AddFields(this, new string[] { "Remark" }, new string[] { cntr == null ? "" : cntr.Remark }, new int[] { 70 }, 420);
            tbx[0].Enabled = cntr != null;
            frmWeightCls.AddOkCancel(this, btnOK_Click);
            MoveButtons(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cntr != null && cntr.Remark != tbx[0].Text)
            {
                cntr.Remark = tbx[0].Text;
                Program.DirtyFlag = true;
            }
            this.Close();
        }

        /// <summary>The unit in a cell that exists (blank Slot), or null.</summary>
        internal static Cntr CellCntr(int bidx, int ridx, int tidx, HoldDeck hod)
        {
            if (bidx < 0 || ridx < 0 || tidx < 0) return null;
            if (hod == HoldDeck.Deck)
                return Program.gBay[bidx].DCell[ridx, tidx].Slot.Trim() == "" ? Program.gBay[bidx].DCntr[ridx, tidx] : null;
            return Program.gBay[bidx].HCell[ridx, tidx].Slot.Trim() == "" ? Program.gBay[bidx].HCntr[ridx, tidx] : null;
        }

        /// <summary>A label and a text box per field, one under the other; the form is sized to hold them.</summary>
        internal static TextBox[] AddFields(Form frm, string[] labels, string[] values, int[] maxLength, int boxWidth)
        {
            TextBox[] tbx = new TextBox[labels.Length];
            for (int i = 0; i < labels.Length; i++)
            {
                Label lbl = new Label();
                lbl.Text = labels[i];
                lbl.Location = new Point(10, 15 + i * 27);
                lbl.Size = new Size(110, 20);
                tbx[i] = new TextBox();
                tbx[i].MaxLength = maxLength[i];
                tbx[i].Text = (values[i] ?? "").Trim();
                tbx[i].Location = new Point(125, 12 + i * 27);
                tbx[i].Size = new Size(boxWidth, 20);
                frm.Controls.Add(lbl);
                frm.Controls.Add(tbx[i]);
            }
            frm.ClientSize = new Size(125 + boxWidth + 100, Math.Max(75, 15 + labels.Length * 27));
            return tbx;
        }

        /// <summary>Puts the OK / Cancel buttons of AddOkCancel at the right edge.</summary>
        internal static void MoveButtons(Form frm)
        {
            frm.AcceptButton.DialogResult = DialogResult.None;
            ((Button)frm.AcceptButton).Left = frm.ClientSize.Width - 85;
            ((Button)frm.CancelButton).Left = frm.ClientSize.Width - 85;
        }
    }
}
