/*
 * Lists the EDI partners found in the operator and port code tables through frmOprCode.Partners,
 * and changes them with frmOprCode.Sql. A partner exists only as its code rows, so Add copies the
 * selected partner's rows under the new name and Delete removes that partner's rows from both
 * tables. The list is reread after each change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// EDI partners (the PARTNER of the operator and port code tables): Add makes a new partner
    /// with a copy of the selected partner's codes, Delete removes a partner's codes.
    /// </summary>
    public class frmPartner : Form
    {
        ListBox lstPartner = new ListBox();
        TextBox tbxNew = new TextBox();

        public frmPartner()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Partner";
            lstPartner.Location = new Point(10, 10);
            lstPartner.Size = new Size(160, 200);
            tbxNew.Location = new Point(180, 10);
            tbxNew.CharacterCasing = CharacterCasing.Upper;
            Button btnAdd = new Button();
            btnAdd.Text = "Add";
            btnAdd.Location = new Point(180, 40);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            Button btnDel = new Button();
            btnDel.Text = "Delete";
            btnDel.Location = new Point(180, 70);
            btnDel.Click += new EventHandler(btnDel_Click);
            this.Controls.AddRange(new Control[] { lstPartner, tbxNew, btnAdd, btnDel });
            this.ClientSize = new Size(300, 220);
            FillList();
        }

        private void FillList()
        {
            lstPartner.Items.Clear();
            lstPartner.Items.AddRange(frmOprCode.Partners());
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string sNew = tbxNew.Text.Trim();
            // An empty name, or one already listed under exactly the same text, does nothing; the
            // box upper-cases what is typed.
            if (sNew == "" || lstPartner.Items.Contains(sNew)) return;
            if (lstPartner.SelectedItem == null)
            {
                MessageBox.Show("Select the partner whose codes the new partner starts with.", this.Text);
                return;
            }
            string sFrom = lstPartner.SelectedItem.ToString();
            // Each INSERT ... SELECT copies all the source partner's rows in one statement: the
            // first ? is the new name and the second the source. If the source has no rows in
            // either table, nothing is written and the new name will not appear after FillList.
            frmOprCode.Sql("INSERT INTO TB_OPRCODE (PARTNER, CASP, TMNL) SELECT ?, CASP, TMNL FROM TB_OPRCODE WHERE PARTNER = ?", sNew, sFrom);
            frmOprCode.Sql("INSERT INTO TB_PORTCODE (PARTNER, CASP, NATION, UNLO) SELECT ?, CASP, NATION, UNLO FROM TB_PORTCODE WHERE PARTNER = ?", sNew, sFrom);
            FillList();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (lstPartner.SelectedItem == null) return;
            if (MessageBox.Show("Delete the codes of " + lstPartner.SelectedItem + " ?", this.Text, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Once neither table holds rows for it, the partner drops out of the list, because
            // Partners reads names only from these two tables.
            frmOprCode.Sql("DELETE FROM TB_OPRCODE WHERE PARTNER = ?", lstPartner.SelectedItem.ToString());
            frmOprCode.Sql("DELETE FROM TB_PORTCODE WHERE PARTNER = ?", lstPartner.SelectedItem.ToString());
            FillList();
        }
    }
}
