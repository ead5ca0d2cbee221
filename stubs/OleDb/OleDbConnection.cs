// Stand-in for System.Data.OleDb.OleDbConnection (.NET Framework, Microsoft Jet 4.0 OLE DB provider),
// which Mono does not implement. It opens the database file named by "Data Source" as an SQLite
// database through Mono.Data.Sqlite; the provider, user and password parts are ignored.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection
    {
        internal SqliteConnection Inner;

        public string ConnectionString { get; set; }

        public void Open()
        {
            DbConnectionStringBuilder cs = new DbConnectionStringBuilder();
            cs.ConnectionString = ConnectionString;
            // Jet takes a Windows path and never creates a missing file.
            string file = cs["Data Source"].ToString().Replace('\\', Path.DirectorySeparatorChar);
            Inner = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
            Inner.Open();
        }

        public void Close()
        {
            if (Inner != null) Inner.Close();
        }
    }
}
