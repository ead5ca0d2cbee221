/*
 * Connects to an Access database through the Jet OLE DB provider and translates operator and port
 * codes for the currently selected partner. The constructor builds the connection string, but the
 * connection object lives in the shared Program.gConnection. Each query opens it, runs the command
 * and closes it again. Query errors are shown in a message box and swallowed, so callers receive
 * an empty DataTable. The four lookups fall back to the input (or, for ports, part of it) when
 * nothing matches, and cache that answer.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;


namespace StowagePlanner.Classes
{
    class MDB
    {
        /// <summary>
        /// ht and htRev cache operator codes and ht2 and htRev2 port codes, keyed only by the input
        /// code, not by partner, so a change of partner keeps old answers for this instance.
        /// </summary>
        System.Collections.Hashtable ht = new System.Collections.Hashtable();
        System.Collections.Hashtable ht2 = new System.Collections.Hashtable();
        System.Collections.Hashtable htRev = new System.Collections.Hashtable();
        System.Collections.Hashtable htRev2 = new System.Collections.Hashtable();

        /// <summary>
        /// Replaces Program.gConnection with a new, unopened connection, so every MDB instance then
        /// uses the most recently built one. DirectoryEdiDB is concatenated directly, so it must
        /// end with a path separator.
        /// </summary>
        public MDB()
        {
            string sConString = Program.gOption.DirectoryEdiDB  + "EDI60_v61.mdb;User Id=Admin;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

            Program.gConnection = new OleDbConnection();
            Program.gConnection.ConnectionString = "Provider=Microsoft.JET.OLEDB.4.0;Data Source=" + sConString;            
        }
        
        /// <summary>
        /// Open errors are reported but not thrown. The command that follows then fails as well,
        /// giving a second message and an empty result.
        /// </summary>
        private void OpenOleDB()
        {
            try
            {
                Program.gConnection.Open();
            }
            catch (Exception e)
            {                
                MessageBox.Show(e.Message);
            }
        }
        private void CloseOleDB()
        {
            try
            {
                Program.gConnection.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        
        /// <summary>
        /// Opens, executes and closes around one statement. The affected-row count is discarded,
        /// and failures surface only as a message box.
        /// </summary>
        public void ExecuteNonQuery(string pSQL)
        {
            OpenOleDB();

            try
            {
                OleDbCommand O_object = new OleDbCommand(pSQL, Program.gConnection);
                O_object.ExecuteNonQuery();                
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            CloseOleDB();        
        }
       

        /// <summary>
        /// Always returns a DataTable, empty when the query fails. It also overwrites the shared
        /// Program.gAdapter on each call.
        /// </summary>
        public DataTable Fill(string pSQL)
        {
            OpenOleDB();

            DataTable dt = new DataTable();

            try
            {
                OleDbCommand O_object = new OleDbCommand(pSQL, Program.gConnection);
                Program.gAdapter = new OleDbDataAdapter(O_object);
                Program.gAdapter.Fill(dt);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            CloseOleDB();

            return dt;
        }

        /// <summary>
        /// OLE DB binds "?" placeholders by position, so values must be passed in placeholder
        /// order. For example, getOprCode passes the partner first, then the code. A null value is
        /// bound as an empty string.
        /// </summary>
        private DataTable FillWithParameters(string pSQL, params string[] pValues)
        {
            OpenOleDB();

            DataTable dt = new DataTable();

            try
            {
                OleDbCommand O_object = new OleDbCommand(pSQL, Program.gConnection);
                foreach (string sValue in pValues)
                {
                    O_object.Parameters.AddWithValue("?", sValue ?? "");
                }
                Program.gAdapter = new OleDbDataAdapter(O_object);
                Program.gAdapter.Fill(dt);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            CloseOleDB();

            return dt;
        }

        /// <summary>
        /// Translates a CASP code to its TMNL value for Program.gSelPartner, using the first
        /// matching row. A null code throws from the Hashtable's ContainsKey before any query is
        /// made.
        /// </summary>
        public string getOprCode(string pOrigin)
        {
            string sReturn = pOrigin;

            if (ht.ContainsKey(pOrigin))
            {
                sReturn = ht[pOrigin].ToString();
            }
            else
            {
                string sSQL = "SELECT TMNL FROM TB_OPRCODE WHERE PARTNER = ? AND CASP = ?";

                DataTable rsGetCode = FillWithParameters(sSQL, Program.gSelPartner, pOrigin);

                if (rsGetCode != null && rsGetCode.Rows.Count > 0)
                {
                    sReturn = rsGetCode.Rows[0][0].ToString();
                }

                // The fallback is cached too, including after a failed query, so that code is not
                // looked up again for the life of this instance.
                ht.Add(pOrigin, sReturn);
            }

            return sReturn;
        }
        /// <summary>
        /// Reverse lookup with its own cache htRev, separate from the one used by getOprCode.
        /// </summary>
        public string getOprCode2(string pOrigin)
        {
            string sReturn = pOrigin;

            if (htRev.ContainsKey(pOrigin))
            {
                sReturn = htRev[pOrigin].ToString();
            }
            else
            {
                // The same table is queried in the other direction, finding CASP by TMNL.
                string sSQL = "SELECT CASP FROM TB_OPRCODE WHERE PARTNER = ? AND TMNL = ?";

                DataTable rsGetCode = FillWithParameters(sSQL, Program.gSelPartner, pOrigin);

                if (rsGetCode != null && rsGetCode.Rows.Count > 0)
                {
                    sReturn = rsGetCode.Rows[0][0].ToString();
                }

                htRev.Add(pOrigin, sReturn);
            }

            return sReturn;
        }

        /// <summary>
        /// Returns NATION and UNLO trimmed and joined, so "AB " and "CDE" become "ABCDE". With no
        /// row, the input code itself is returned and cached.
        /// </summary>
        public string getPortCode(string pOrigin)
        {
            string sReturn = pOrigin;

            if (ht2.ContainsKey(pOrigin))
            {
                sReturn = ht2[pOrigin].ToString();
            }
            else
            {
                string sSQL = "SELECT NATION, UNLO FROM TB_PORTCODE WHERE PARTNER = ? AND CASP = ?";

                DataTable rsGetCode = FillWithParameters(sSQL, Program.gSelPartner, pOrigin);

                if (rsGetCode != null && rsGetCode.Rows.Count > 0)
                {
                    sReturn = rsGetCode.Rows[0][0].ToString().Trim() + rsGetCode.Rows[0][1].ToString().Trim();
                }

                ht2.Add(pOrigin, sReturn);
            }

            return sReturn;
        }
        /// <summary>
        /// A code that trims to five characters is split, and only its last three characters are
        /// used as UNLO in the query. For example, "ABCDE" queries "CDE". Any other length is
        /// queried whole.
        /// </summary>
        public string getPortCode2(string pOrigin)
        {
            string sReturn = pOrigin;
            string fCountryCode = "";
            string fPortCode = "";

            if (sReturn.Trim().Length == 5)
            {
                fCountryCode = sReturn.Substring(0, 2);
                fPortCode = sReturn.Substring(2, 3);
            }
            else
            {
                fPortCode = sReturn;
            }

            if (htRev2.ContainsKey(pOrigin))
            {
                sReturn = htRev2[pOrigin].ToString();
            }
            else
            {
                string sSQL = "SELECT CASP FROM TB_PORTCODE WHERE PARTNER = ? AND UNLO = ?";

                DataTable rsGetCode = FillWithParameters(sSQL, Program.gSelPartner, fPortCode);

                if (rsGetCode != null && rsGetCode.Rows.Count > 0)
                {
                    sReturn = rsGetCode.Rows[0][0].ToString();
                    htRev2.Add(pOrigin, sReturn);
                }
                else 
                {
                    // On a miss this caches and returns the port part, not the input, so "ABCDE"
                    // with no match returns "CDE", unlike the other three lookups.
                    htRev2.Add(pOrigin, fPortCode);
                    return fPortCode;
                }                
            }

            return sReturn;
        }


    }
}
