// Stand-in for System.Data.OleDb.OleDbCommand (.NET Framework, Jet 4.0 provider): runs its SQL on the
// SQLite database of its OleDbConnection (see OleDbConnection.cs), "?" parameters bound by position.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand
    {
        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite())
                return cmd.ExecuteNonQuery();
        }

        internal SqliteCommand ToSqlite()
        {
            SqliteCommand cmd = new SqliteCommand(CommandText, Connection.Inner);
            foreach (object value in Parameters.Values)
                cmd.Parameters.Add(new SqliteParameter { Value = value });
            return cmd;
        }
    }
}
