// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0), which can't be had here.
// It hands the SQL exactly as written, with its '?' parameters in order, to SQLite through
// Mono.Data.Sqlite, on the file that the connection string's Data Source names.
// Only the members that cvSender calls are here.
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Connections keep the Data Source path and open SQLite on it; commands build a SqliteCommand
    /// on that open connection; readers wrap SQLite's reader.
    /// </summary>
    public enum OleDbType
    {
        Date = 7
    }

    public class OleDbConnection
    {
        private string m_path;
        internal SqliteConnection Sqlite;

        /// <summary>
        /// Only Data Source is read and other keys are ignored, where the real class rejects a
        /// malformed connection string.
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new char[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    m_path = pair[1].Trim().Replace('\\', Path.DirectorySeparatorChar);
            }
        }

        public void Open()
        {
            // Jet fails on a missing file; SQLite would create an empty one.
            if (!File.Exists(m_path))
                throw new FileNotFoundException("Could not find file '" + Path.GetFullPath(m_path) + "'.", m_path);
            Sqlite = new SqliteConnection("Data Source=" + m_path);
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null)
                Sqlite.Close();
            Sqlite = null;
        }
    }

    public class OleDbParameter
    {
        public object Value { get; set; }
    }

    public class OleDbParameterCollection
    {
        internal List<OleDbParameter> Items = new List<OleDbParameter>();

        /// <summary>
        /// The type is ignored here, unlike the real collection, which sets it on the new
        /// parameter.
        /// </summary>
        public OleDbParameter Add(string name, OleDbType type)
        {
            return AddWithValue(name, null);
        }

        public OleDbParameter AddWithValue(string name, object value)
        {
            OleDbParameter p = new OleDbParameter { Value = value };
            Items.Add(p);
            return p;
        }
    }

    public class OleDbCommand
    {
        private OleDbConnection m_connection;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            m_connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public string CommandText { get; set; }

        public OleDbParameterCollection Parameters { get; private set; }

        private SqliteCommand Build()
        {
            if (m_connection.Sqlite == null)
                throw new InvalidOperationException("The connection is not open.");
            SqliteCommand cmd = m_connection.Sqlite.CreateCommand();
            cmd.CommandText = CommandText;
            // Unnamed parameters bind to the '?' placeholders by position, as OLE DB's do.
            foreach (OleDbParameter p in Parameters.Items)
                cmd.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
            return cmd;
        }

        public OleDbDataReader ExecuteReader()
        {
            SqliteCommand cmd = Build();
            return new OleDbDataReader(cmd, cmd.ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Build())
                return cmd.ExecuteNonQuery();
        }
    }

    public class OleDbDataReader
    {
        private SqliteCommand m_command;
        private SqliteDataReader m_reader;

        internal OleDbDataReader(SqliteCommand command, SqliteDataReader reader)
        {
            m_command = command;
            m_reader = reader;
        }

        public bool Read()
        {
            return m_reader.Read();
        }

        public object this[string name]
        {
            get { return m_reader[name]; }
        }

        public void Close()
        {
            m_reader.Close();
            m_command.Dispose();
        }
    }
}
