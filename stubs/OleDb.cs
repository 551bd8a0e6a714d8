// Stand-in for Microsoft's Jet 4.0 OLE DB provider, which can't be had here (Mono's own OleDb classes
// throw "OleDb is not implemented"). It holds only the System.Data.OleDb members that MDB2 calls and
// hands them on to Mono.Data.Sqlite, on the SQLite file that the connection string's Data Source names
// (Data/BlueMoon.mdb is built from Data/BlueMoon.sql). Compiled into MDB2.exe, these types win over
// System.Data's (warning CS0436, silenced in MDB2.csproj).
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        private SqliteConnection connection;

        public OleDbConnection(string connectionString)
        {
            // Nur "Data Source=" zählt; Provider, User Id und Password gelten dem Jet-Treiber.
            string dataSource = "";
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new char[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim() == "Data Source") dataSource = pair[1].Trim();
            }
            // Jet-Pfade sind Windows-Pfade; SQLite öffnet die Datei mit dem Trenner dieses Systems.
            dataSource = dataSource.Replace('\\', Path.DirectorySeparatorChar);
            connection = new SqliteConnection("Data Source=" + dataSource + ";Version=3;Read Only=True");
        }

        public void Open() { connection.Open(); }

        public void Close() { connection.Close(); }

        public OleDbCommand CreateCommand() { return new OleDbCommand(connection.CreateCommand()); }
    }

    public class OleDbCommand
    {
        private SqliteCommand command;

        internal OleDbCommand(SqliteCommand command) { this.command = command; }

        public string CommandText
        {
            get { return command.CommandText; }
            set { command.CommandText = value; }
        }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(command.ExecuteReader()); }
    }

    public class OleDbDataReader
    {
        private SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader) { this.reader = reader; }

        public bool Read() { return reader.Read(); }

        public string GetString(int ordinal) { return reader.GetString(ordinal); }

        public object GetValue(int ordinal) { return reader.GetValue(ordinal); }

        public void Close() { reader.Close(); }
    }
}
