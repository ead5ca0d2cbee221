/*
 * Reads lashing constants from a separate Access file, Lashing2015.mdb, through the shared
 * Program.gConnection. Creating an instance replaces that global connection with a new, unopened
 * one for this file. Every query opens it and closes it again. Errors are shown in a message box
 * and swallowed, so a failed query returns an empty table, and the lookups built on it return an
 * empty string or false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace StowagePlanner.Classes
{
	class LashingConst
	{
		public LashingConst()
		{
			// DirectoryEdiDB is joined directly to the file name, so it must end with a path
			// separator.
			string cs = Program.gOption.DirectoryEdiDB + @"Lashing2015.mdb;User Id=Admin;Jet OLEDB:Database Password=<db-password>";
			Program.gConnection = new System.Data.OleDb.OleDbConnection();
			Program.gConnection.ConnectionString = "Provider=Microsoft.JET.OLEDB.4.0;Data Source=" + cs;

		}

		private void OpenOleDB()
		{
			try
			{
				Program.gConnection.Open();
			}
			catch(Exception ex)
			{
				MessageBox.Show( ex.Message );
				return;
			}
		}

		private void CloseOleDB()
		{
			try
			{
				Program.gConnection.Close();
			}
			catch(Exception ex)
			{
				MessageBox.Show( ex.Message );
				return;
			}
		}

		/// <summary>
		/// Runs the SQL text as given. The connection is closed even if the command fails.
		/// </summary>
		public void ExecuteNonQuery( string pSQL )
		{
			OpenOleDB();
			try
			{
				OleDbCommand tCmd = new OleDbCommand( pSQL, Program.gConnection );
				tCmd.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				MessageBox.Show( ex.Message );
			}
			CloseOleDB();
		}

		/// <summary>
		/// Always returns a table, which is empty when the query fails. A new Program.gAdapter is
		/// created each time.
		/// </summary>
		public DataTable Fill( string pSQL )
		{
			OpenOleDB();
			DataTable Tab = new DataTable();
			try
			{
				OleDbCommand tCmd = new OleDbCommand( pSQL, Program.gConnection );
				Program.gAdapter = new OleDbDataAdapter( tCmd );
				Program.gAdapter.Fill( Tab );
			}
			catch(Exception ex)
			{
				MessageBox.Show( ex.Message );
			}
			CloseOleDB();
			return Tab;
		}

		/// <summary>
		/// OLE DB binds "?" placeholders by position, so values must be passed in placeholder
		/// order. A null value is sent as an empty string.
		/// </summary>
		private DataTable FillWithParameters( string pSQL, params object[] pValues )
		{
			OpenOleDB();
			DataTable Tab = new DataTable();
			try
			{
				OleDbCommand tCmd = new OleDbCommand( pSQL, Program.gConnection );
				for(int i = 0; i < pValues.Length; i++)
				{
					tCmd.Parameters.AddWithValue( "?", pValues[i] ?? "" );
				}
				Program.gAdapter = new OleDbDataAdapter( tCmd );
				Program.gAdapter.Fill( Tab );
			}
			catch(Exception ex)
			{
				MessageBox.Show( ex.Message );
			}
			CloseOleDB();
			return Tab;
		}

		/// <summary>
		/// Returns the ROUTE of the first matching row for the current vessel code, or an empty
		/// string when none matches or the query fails.
		/// </summary>
		public string getRoute()
		{
			string result = "";

			string sql = "SELECT ROUTE FROM route WHERE VESSELCODE = ?";

			DataTable tab = FillWithParameters(sql, Program.gGeneral.VCode);
			if (tab != null && tab.Rows.Count > 0)
			{
				result = tab.Rows[0][0].ToString();
			}

			return result;
        }

		public DataTable getRouteFactor(string route)
		{	
			string sql = "SELECT FR1, FR2, FRMAX, FP, FH FROM routeFactor WHERE ROUTE = ?";

			return FillWithParameters(sql, route);
		}

		/// <summary>
		/// The lookup uses exact equality on a double, so it matches only when the stored XL equals
		/// the argument exactly.
		/// </summary>
		public DataTable getXLoc( double xLocation )
		{
			string sql = "SELECT CYF, CZF FROM xloc WHERE XL = ?";
			return FillWithParameters(sql, xLocation);
		}

		/// <summary>
		/// Returns the 24 rule columns in id order, with column positions fixed by this select
		/// list.
		/// </summary>
		public DataTable getLcfDefineRule( )
		{
			string sql = "SELECT HSVA1, HSVA2, HSVA3, HSVA4, OSVA1, OSVA2, OSVA3, OSVA4, BSRL1, BSRL2, BSRL3, BSRL4, OSPA1, OSPA2, OSPA3, OSPA4, BSHA1, BSHA2, BSHA3, BSHA4, OSPH1, OSPH2, OSPH3, OSPH4 FROM lcfdefinerule order by id";

			return Fill(sql);
		}

		/// <summary>
		/// True only when the ROUTE value of the 'TEST' row is exactly "1", with no trimming. A
		/// missing row gives false.
		/// </summary>
		public bool isDebug()
		{
			string result = "";

			string sql = "SELECT ROUTE FROM route WHERE VESSELCODE = 'TEST'";

			DataTable tab = Fill( sql );
			if(tab != null && tab.Rows.Count > 0)
			{
				result = tab.Rows[0][0].ToString();
			}
			if(result == "1")
				return true;
			return false;
		}

		/// <summary>
		/// Same check as isDebug, but against the 'TEST2' row.
		/// </summary>
		public bool isDebug2()
		{
			string result = "";

			string sql = "SELECT ROUTE FROM route WHERE VESSELCODE = 'TEST2'";

			DataTable tab = Fill( sql );
			if(tab != null && tab.Rows.Count > 0)
			{
				result = tab.Rows[0][0].ToString();
			}
			if(result == "1")
				return true;
			return false;
		}

		/// <summary>
		/// Same check, but against the 'TEST5' row.
		/// </summary>
		public bool isDebug3()
		{
			string result = "";

			string sql = "SELECT ROUTE FROM route WHERE VESSELCODE = 'TEST5'";

			DataTable tab = Fill( sql );
			if(tab != null && tab.Rows.Count > 0)
			{
				result = tab.Rows[0][0].ToString();
			}
			if(result == "1")
				return true;
			return false;
		}

		/// <summary>
		/// Returns the ROUTE value stored under 'RESULT' as text, or an empty string when no row
		/// exists.
		/// </summary>
		public string result()
		{
			string result = "";

			string sql = "SELECT ROUTE FROM route WHERE VESSELCODE = 'RESULT'";

			DataTable tab = Fill( sql );
			if(tab != null && tab.Rows.Count > 0)
			{
				result = tab.Rows[0][0].ToString();
			}

			return result;
		}

	}
}
