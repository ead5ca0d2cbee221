/*
 * Loads container type mappings from an Access database through OLE DB into
 * Program.gIsoClassMapping. LoadISOData opens the shared Program.gConnection, fills a DataTable
 * with the rows for one partner, converts each row to an ISOClass and closes the connection. Each
 * step catches its own exceptions and reports them in a message box instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;


namespace StowagePlanner.Classes
{
    class ISOFunctionMapping
    {
        private DataTable dtISO;


        /// <summary>
        /// Opening must come before SetDBData because the command uses Program.gConnection. If
        /// opening fails, the fill fails too and the user sees a second message.
        /// </summary>
        public void LoadISOData()
        {
            OpenOleDB();
            SetDBData();
            CloseOleDB();
        }

        private void OpenOleDB()
        {
            try
            {
                // DirectoryEdiDB is joined to the file name with no separator, so it must already
                // end with one.
                string cpy = Program.gOption.DirectoryEdiDB + "EDI60_v61.mdb;User Id=Admin;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";

                Program.gConnection = new OleDbConnection();
                Program.gConnection.ConnectionString = "Provider=Microsoft.JET.OLEDB.4.0;Data Source=" + cpy;
                Program.gConnection.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void CloseOleDB()
        {
            try
            {
                Program.gConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void SetDBData()
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand();

                cmd.Connection = Program.gConnection;

                // Only rows for the ZALRORO_MAP partner are read, ordered by ID, so array
                // positions follow ID order.
                string query = "select * from TB_CNTR_TP where partner = 'ZALRORO_MAP' order by ID";
                cmd.CommandText = query;

                Program.gAdapter = new OleDbDataAdapter();
                Program.gAdapter.SelectCommand = cmd;

                dtISO = new DataTable("TB_CNTR_TP");

                Program.gAdapter.Fill(dtISO);

                // The global array is replaced on every load and sized to the row count, so an
                // empty result gives a zero-length array.
                Program.gIsoClassMapping = new ISOClass[dtISO.Rows.Count];

                for (int idx = 0; idx < dtISO.Rows.Count; idx++)
                {
                    Program.gIsoClassMapping[idx] = new ISOClass();
                    SetISOClass(idx, ref Program.gIsoClassMapping[idx], dtISO);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies columns 0 to 16 by position and trims each, so the table's column order must
        /// match. A DBNull cell becomes an empty string.
        /// </summary>
        private void SetISOClass(int idx, ref ISOClass iSOClass, DataTable dtISO)
        {
            if (iSOClass != null && dtISO != null)
            {
                iSOClass.ID = dtISO.Rows[idx][0].ToString().Trim();
                iSOClass.Name = dtISO.Rows[idx][1].ToString().Trim();
                iSOClass.Partner = dtISO.Rows[idx][2].ToString().Trim();
                iSOClass.ISO_TYPE = dtISO.Rows[idx][3].ToString().Trim();
                iSOClass.Range = dtISO.Rows[idx][4].ToString().Trim();
                iSOClass.s20_43 = dtISO.Rows[idx][5].ToString().Trim();
                iSOClass.s20_8 = dtISO.Rows[idx][6].ToString().Trim();
                iSOClass.s20_86 = dtISO.Rows[idx][7].ToString().Trim();
                iSOClass.S20_9 = dtISO.Rows[idx][8].ToString().Trim();
                iSOClass.s20_96 = dtISO.Rows[idx][9].ToString().Trim();
                iSOClass.s40_43 = dtISO.Rows[idx][10].ToString().Trim();
                iSOClass.S40_8 = dtISO.Rows[idx][11].ToString().Trim();
                iSOClass.S40_86 = dtISO.Rows[idx][12].ToString().Trim();
                iSOClass.s40_9 = dtISO.Rows[idx][13].ToString().Trim();
                iSOClass.s40_96 = dtISO.Rows[idx][14].ToString().Trim();
                iSOClass.s45 = dtISO.Rows[idx][15].ToString().Trim();
                iSOClass.s48 = dtISO.Rows[idx][16].ToString().Trim();
            }
        }
    }
}
