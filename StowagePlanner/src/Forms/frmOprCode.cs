using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Operator codes of an EDI partner: the planner's operator code (CASP) and the partner's
    /// (TMNL) in EDI60_v61.mdb TB_OPRCODE, which MDB.getOprCode / getOprCode2 read for the
    /// exchange. Save replaces the partner's rows by the grid's.
    /// </summary>
    public class frmOprCode : Form
    {
        public frmOprCode()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Operator Codes";
            CodeTable(this, "TB_OPRCODE", "CASP", "TMNL");
        }

        /// <summary>A partner combo, a grid of the table's columns for that partner, and Save.</summary>
        internal static void CodeTable(Form frm, string table, params string[] columns)
        {
            ComboBox cboPartner = new ComboBox();
            cboPartner.Dock = DockStyle.Top;
            foreach (string p in Partners()) cboPartner.Items.Add(p);
            DataGridView grd = new DataGridView();
            grd.Dock = DockStyle.Fill;
            Button btnSave = new Button();
            btnSave.Text = "Save";
            btnSave.Dock = DockStyle.Bottom;
            frm.Controls.Add(grd);
            frm.Controls.Add(cboPartner);
            frm.Controls.Add(btnSave);
            frm.ClientSize = new Size(120 * columns.Length + 60, 400);
            string cols = string.Join(", ", columns);
            cboPartner.SelectedIndexChanged += delegate
            {
                grd.DataSource = Sql("SELECT " + cols + " FROM " + table + " WHERE PARTNER = ? ORDER BY CASP", cboPartner.Text);
            };
            btnSave.Click += delegate
            {
                if (cboPartner.Text.Trim() == "" || !(grd.DataSource is DataTable)) return;
                grd.EndEdit();
                Sql("DELETE FROM " + table + " WHERE PARTNER = ?", cboPartner.Text.Trim());
                foreach (DataRow row in ((DataTable)grd.DataSource).Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    string[] values = new string[columns.Length + 1];
                    values[0] = cboPartner.Text.Trim();
                    for (int i = 0; i < columns.Length; i++) values[i + 1] = Convert.ToString(row[i]).Trim().ToUpper();
                    Sql("INSERT INTO " + table + " (PARTNER, " + cols + ") VALUES (?" + new string(',', columns.Length).Replace(",", ", ?") + ")", values);
                }
                MessageBox.Show("Saved.", frm.Text);
            };
            if (cboPartner.Items.Contains(Program.gSelPartner)) cboPartner.SelectedItem = Program.gSelPartner;
            else if (cboPartner.Items.Count > 0) cboPartner.SelectedIndex = 0;
        }

        /// <summary>The partners named in the operator and port code tables.</summary>
        internal static string[] Partners()
        {
            DataTable dt = Sql("SELECT PARTNER FROM TB_OPRCODE UNION SELECT PARTNER FROM TB_PORTCODE ORDER BY PARTNER");
            string[] p = new string[dt.Rows.Count];
            for (int i = 0; i < p.Length; i++) p[i] = Convert.ToString(dt.Rows[i][0]);
            return p;
        }

        /// <summary>Runs one statement on EDI60_v61.mdb with the values as parameters; a query fills the table returned.</summary>
        internal static DataTable Sql(string sql, params string[] values)
        {
            new MDB();
            DataTable dt = new DataTable();
            Program.gConnection.Open();
            try
            {
                OleDbCommand cmd = new OleDbCommand(sql, Program.gConnection);
                foreach (string v in values) cmd.Parameters.AddWithValue("?", v);
                if (sql.StartsWith("SELECT")) new OleDbDataAdapter(cmd).Fill(dt);
                else cmd.ExecuteNonQuery();
            }
            finally
            {
                Program.gConnection.Close();
            }
            return dt;
        }
    }
}
