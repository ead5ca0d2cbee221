/*
 * Edits the IMDG entries of the container in one bay cell, found through
 * frmSpecialRemark.CellCntr. Nine text boxes hold a new entry. Add appends it to cntr.lstIMDG and
 * Delete removes the selected one; each marks the plan dirty and rebuilds the list box. The item
 * order of the list box matches lstIMDG, so a selected index is also the list index. With no
 * container in the cell, both buttons stay disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// The IMDG entries of the unit in a cell (Cntr.lstIMDG, written to the plan's IMDG section):
    /// Add appends the entry in the boxes, Delete removes the selected one.
    /// </summary>
    public class frmAddIMDG : Form
    {
        Cntr cntr;
        TextBox[] tbx;
        ListBox lstIMDG = new ListBox();

        public frmAddIMDG(int bidx, int ridx, int tidx, HoldDeck hod)
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "IMDG";
            cntr = frmSpecialRemark.CellCntr(bidx, ridx, tidx, hod);
            // tbx follows the label order: 0 class, 1 UN number, 2 net weight, 3 to 6 sub risks, 7
            // accept number, 8 remark.
            tbx = frmSpecialRemark.AddFields(this,
                new string[] { "Class", "UN No", "Net Weight (t)", "Sub Risk 1", "Sub Risk 2", "Sub Risk 3", "Sub Risk 4", "Accept No", "Remark" },
                new string[] { "", "", "", "", "", "", "", "", "" }, new int[] { 2, 4, 6, 2, 2, 2, 2, 7, 50 }, 110);
            // The list box goes below the fields AddFields laid out, and the client height then
            // grows to hold it.
            lstIMDG.Location = new Point(10, this.ClientSize.Height + 5);
            lstIMDG.Size = new Size(this.ClientSize.Width - 20, 80);
            lstIMDG.Font = new Font("Courier New", 9);
            this.Controls.Add(lstIMDG);
            this.ClientSize = new Size(this.ClientSize.Width, lstIMDG.Bottom + 10);
            Button btnAdd = new Button();
            btnAdd.Text = "Add";
            btnAdd.Location = new Point(this.ClientSize.Width - 85, 12);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            Button btnDel = new Button();
            btnDel.Text = "Delete";
            btnDel.Location = new Point(this.ClientSize.Width - 85, 41);
            btnDel.Click += new EventHandler(btnDel_Click);
            Button btnClose = new Button();
            btnClose.Text = "Close";
            btnClose.Location = new Point(this.ClientSize.Width - 85, 70);
            btnClose.Click += delegate { this.Close(); };
            this.Controls.AddRange(new Control[] { btnAdd, btnDel, btnClose });
            btnAdd.Enabled = btnDel.Enabled = cntr != null;
            this.StartPosition = FormStartPosition.CenterParent;
            FillList();
        }

        private void FillList()
        {
            lstIMDG.Items.Clear();
            if (cntr == null) return;
            // Fixed-width columns line up in Courier New: class padded to 4 chars, UN number to 6,
            // weight with three decimals to 9, e.g. "3   1203  12.500   " followed by the sub
            // risks.
            foreach (AddIMDGInfo d in cntr.lstIMDG)
                lstIMDG.Items.Add(d.DGClass.PadRight(4) + d.UNNo.PadRight(6) + d.NetWeight.ToString("0.000").PadRight(9) + d.SRisk1 + " " + d.SRisk2 + " " + d.SRisk3 + " " + d.SRisk4);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            float wgt = 0;
            // A class is required; a blank net weight is allowed and stays 0, while non-numeric
            // text is refused.
            if (tbx[0].Text.Trim() == "" || (tbx[2].Text.Trim() != "" && !float.TryParse(tbx[2].Text, out wgt)))
            {
                MessageBox.Show("Input the IMDG class and a numeric net weight.", this.Text);
                return;
            }
            AddIMDGInfo d = new AddIMDGInfo();
            d.DGClass = tbx[0].Text.Trim();
            d.UNNo = tbx[1].Text.Trim();
            d.NetWeight = wgt;
            d.SRisk1 = tbx[3].Text.Trim();
            d.SRisk2 = tbx[4].Text.Trim();
            d.SRisk3 = tbx[5].Text.Trim();
            d.SRisk4 = tbx[6].Text.Trim();
            d.AcceptNo = tbx[7].Text.Trim();
            d.Remark = tbx[8].Text.Trim();
            cntr.lstIMDG.Add(d);
            Program.DirtyFlag = true;
            FillList();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // With nothing selected the index is -1, so nothing is removed.
            if (lstIMDG.SelectedIndex < 0) return;
            cntr.lstIMDG.RemoveAt(lstIMDG.SelectedIndex);
            Program.DirtyFlag = true;
            FillList();
        }
    }
}
