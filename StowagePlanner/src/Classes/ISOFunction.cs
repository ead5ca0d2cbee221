/*
 * Loads container type code tables from an Access database into global arrays on Program, and runs
 * ad hoc SQL against the same file. ISOFunction reads TB_CNTR_TP rows for partner 'CASP' into
 * Program.gIsoClass. ISOFunction2 reads huni_cntr_tp into Program.gIsoClass2. Both classes create
 * a new Program.gConnection, fill through Program.gAdapter, and close the connection again. Any
 * exception is shown in a message box and not rethrown, so the caller gets no sign of failure. If
 * the load fails before the array is assigned, the previous global array stays in place.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace StowagePlanner.Classes
{
	class ISOFunction
	{
		/// <summary>
		/// Holds the raw rows from the last successful fill, one row per array element, in ID
		/// order.
		/// </summary>
		private System.Data.DataTable dtISO;

		/// <summary>
		/// The order matters because SetDBData uses the connection that OpenOleDB just opened. Each
		/// step handles its own errors, so the later steps still run after a failed open.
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
				string cs;
				// The directory is joined to the file name with no separator, so DirectoryEdiDB
				// must end with a path separator.
				cs = Program.gOption.DirectoryEdiDB+@"EDI60_v61.mdb;User Id=Admin;Jet OLEDB:Database Password=<db-password>";
				// Each open replaces the global connection object, including any connection
				// another class set up before.
				Program.gConnection=new System.Data.OleDb.OleDbConnection();
				Program.gConnection.ConnectionString="Provider=Microsoft.JET.OLEDB.4.0;Data Source="+cs;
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

		private void SetDBData()
		{
			try
			{
				string mSQL;

				System.Data.OleDb.OleDbCommand mcom = new System.Data.OleDb.OleDbCommand ();
				mcom.Connection = Program.gConnection;

				mSQL = "select * from TB_CNTR_TP where partner = 'CASP' order by ID";
				mcom.CommandText = mSQL;

				Program.gAdapter = new System.Data.OleDb.OleDbDataAdapter ();
				Program.gAdapter.SelectCommand = mcom;

				dtISO = new System.Data.DataTable ("TB_CNTR_TP");
				Program.gAdapter.Fill(dtISO);
	 
				// The array has exactly one element per fetched row; a query with no rows leaves
				// an empty array, not null.
				Program.gIsoClass = new ISOClass[dtISO.Rows.Count];

				for(int i=0;i<dtISO.Rows.Count;i++)
				{
					Program.gIsoClass[i] = new ISOClass();
					SetISOClass(i,ref Program.gIsoClass[i],dtISO);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show( ex.Message );
				return;
			}			
		}

		/// <summary>
		/// Fields are copied by column position, not by column name, so this depends on the column
		/// order of TB_CNTR_TP under "select *". Database nulls become empty strings through
		/// ToString. If either argument is null, the object keeps its default field values.
		/// </summary>
		private void SetISOClass(int idx,ref ISOClass iSOClass, System.Data.DataTable dtISO)
		{
			if(iSOClass == null || dtISO==null)
			{
				return;
			}
			iSOClass.ID=dtISO.Rows[idx][0].ToString().Trim(); //KEY
			iSOClass.Name=dtISO.Rows[idx][1].ToString().Trim();
			iSOClass.Partner=dtISO.Rows[idx][2].ToString().Trim();
			iSOClass.ISO_TYPE=dtISO.Rows[idx][3].ToString().Trim();
			iSOClass.Range = dtISO.Rows[idx][4].ToString().Trim();
			iSOClass.s20_43=dtISO.Rows[idx][5].ToString().Trim();
			iSOClass.s20_8=dtISO.Rows[idx][6].ToString().Trim();
			iSOClass.s20_86=dtISO.Rows[idx][7].ToString().Trim();
			iSOClass.S20_9=dtISO.Rows[idx][8].ToString().Trim();
			iSOClass.s20_96=dtISO.Rows[idx][9].ToString().Trim();
			iSOClass.s40_43=dtISO.Rows[idx][10].ToString().Trim();
			iSOClass.S40_8=dtISO.Rows[idx][11].ToString().Trim();
			iSOClass.S40_86=dtISO.Rows[idx][12].ToString().Trim();
			iSOClass.s40_9=dtISO.Rows[idx][13].ToString().Trim();
			iSOClass.s40_96=dtISO.Rows[idx][14].ToString().Trim();
			iSOClass.s45=dtISO.Rows[idx][15].ToString().Trim();
			iSOClass.s48=dtISO.Rows[idx][16].ToString().Trim();
		}

	}

	class ISOFunction2
	{
		private System.Data.DataTable dtISO;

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
				string cs;
				cs = Program.gOption.DirectoryEdiDB+@"EDI60_v61.mdb;User Id=Admin;Jet OLEDB:Database Password=<db-password>";
				Program.gConnection=new System.Data.OleDb.OleDbConnection();
				Program.gConnection.ConnectionString="Provider=Microsoft.JET.OLEDB.4.0;Data Source="+cs;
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

		private void SetDBData()
		{
			try
			{
				string mSQL;

				System.Data.OleDb.OleDbCommand mcom = new System.Data.OleDb.OleDbCommand ();
				mcom.Connection = Program.gConnection;

				mSQL = "select * from huni_cntr_tp order by ID";
				mcom.CommandText = mSQL;

				Program.gAdapter = new System.Data.OleDb.OleDbDataAdapter ();
				Program.gAdapter.SelectCommand = mcom;

				dtISO = new System.Data.DataTable ("huni_cntr_tp");
				Program.gAdapter.Fill(dtISO);
	 
				Program.gIsoClass2 = new ISOClass2[dtISO.Rows.Count];

				for(int i=0;i<dtISO.Rows.Count;i++)
				{
					Program.gIsoClass2[i] = new ISOClass2();
					SetISOClass(i,ref Program.gIsoClass2[i],dtISO);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show( ex.Message );
				return;
			}			
		}

		/// <summary>
		/// Reads only columns 1, 2, 3, 5 and 10 by position, and takes the key from column 1, so
		/// the table needs at least eleven columns or indexing throws.
		/// </summary>
		private void SetISOClass(int idx,ref ISOClass2 iSOClass, System.Data.DataTable dtISO)
		{
			if(iSOClass == null || dtISO ==null)
			{
				return;
			}
			iSOClass.Code=dtISO.Rows[idx][1].ToString().Trim(); //KEY
			iSOClass.Size=dtISO.Rows[idx][2].ToString().Trim();
			iSOClass.Type=dtISO.Rows[idx][3].ToString().Trim();			
			iSOClass.Desc=dtISO.Rows[idx][5].ToString().Trim();
			iSOClass.Status=dtISO.Rows[idx][10].ToString().Trim();						
		}

		/// <summary>
		/// Runs the given SQL text unchanged as a non-query. A failure is shown in a message box,
		/// and the connection is still closed afterwards.
		/// </summary>
		public void Execute (string pSQL)
		{
			OpenOleDB();
			try
			{
				System.Data.OleDb.OleDbCommand tCmd = new System.Data.OleDb.OleDbCommand (pSQL, Program.gConnection);
				tCmd.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				MessageBox.Show( ex.Message );
			}
			CloseOleDB();
		}

	}

}
