// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono does not implement: only
// what the program calls. It hands the work to SQLite through Mono.Data.Sqlite: the connection
// string's data source names a SQLite file, and the "?" parameters are bound by position.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection Sqlite;

        public string ConnectionString { get; set; }

        public void Open()
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            var file = ((string)builder["data source"]).Replace('\\', Path.DirectorySeparatorChar);
            // Jet opens an existing file only; SQLite would create it.
            if (!File.Exists(file))
                throw new OleDbException("Could not find file '" + file + "'.");
            Sqlite = new SqliteConnection("Data Source=" + file);
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null)
                Sqlite.Close();
        }
    }

    public class OleDbCommand
    {
        public CommandType CommandType { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        // Jet binds by position: the name is not used.
        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    public class OleDbDataAdapter
    {
        readonly string selectCommandText;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            SelectCommand = new OleDbCommand { Connection = selectConnection };
        }

        public OleDbCommand SelectCommand { get; }

        public int Fill(DataSet dataSet, string srcTable)
        {
            // Jet's "DELETE * FROM" is SQLite's "DELETE FROM".
            var sql = Regex.Replace(selectCommandText, @"^\s*DELETE\s+\*\s+FROM", "DELETE FROM", RegexOptions.IgnoreCase);
            try
            {
                using (var command = new SqliteCommand(sql, SelectCommand.Connection.Sqlite))
                {
                    foreach (var value in SelectCommand.Parameters.Values)
                        command.Parameters.Add(new SqliteParameter { Value = value });
                    return new SqliteDataAdapter(command).Fill(dataSet, srcTable);
                }
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message);
            }
        }
    }

    public class OleDbException : DbException
    {
        public OleDbException(string message) : base(message)
        {
        }
    }
}
