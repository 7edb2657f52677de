// Stand-in for the Access database engine behind System.Data.OleDb (Mono has no OleDb): just the
// members that LinkAccess calls, handing the SQL on to SQLite through Mono.Data.Sqlite. It is
// compiled into C10 off Windows only. The given Access SQL passes unchanged but for what SQLite
// reads differently: [Table.Column] -> [Table].[Column], #date# -> 'yyyy-MM-dd HH:mm:ss', and a
// number run into AND/OR gets its space. '?' parameters pass through in order. A database file
// that does not exist yet is created from the .sql file of the same name beside it.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;
        private readonly string file;

        public OleDbConnection(string connectionString)
        {
            file = Regex.Match(connectionString, @"Data Source=([^;]+)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
            Inner = new SqliteConnection("Data Source=" + file + ";Version=3");
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            bool isNew = !File.Exists(file);
            Inner.Open();
            if (isNew)
                new SqliteCommand(File.ReadAllText(Path.ChangeExtension(file, ".sql")), Inner).ExecuteNonQuery();
        }

        public void Close()
        {
            Inner.Close();
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Inner.BeginTransaction());
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public sealed class OleDbTransaction
    {
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(SqliteTransaction inner)
        {
            Inner = inner;
        }

        public void Commit()
        {
            Inner.Commit();
        }

        public void Rollback()
        {
            Inner.Rollback();
        }
    }

    public sealed class OleDbParameterCollection
    {
        private readonly SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command)
        {
            this.command = command;
        }

        /// <summary>Access binds '?' by position; so does SQLite for parameters without a name.</summary>
        public void AddWithValue(string name, object value)
        {
            var parameter = new SqliteParameter();
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        internal readonly SqliteCommand Inner;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            Inner = new SqliteCommand(Adapt(sql), connection.Inner);
            Parameters = new OleDbParameterCollection(Inner);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public OleDbTransaction Transaction
        {
            set { Inner.Transaction = value.Inner; }
        }

        public int ExecuteNonQuery()
        {
            return Inner.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return Inner.ExecuteScalar();
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Inner.ExecuteReader());
        }

        public void Dispose()
        {
            Inner.Dispose();
        }

        /// <summary>Rewrites only what SQLite reads differently from Access, outside quoted text.</summary>
        internal static string Adapt(string sql)
        {
            string[] parts = Regex.Split(sql, "('(?:[^']|'')*')");
            for (int i = 0; i < parts.Length; i += 2)
            {
                string part = Regex.Replace(parts[i], @"\[(\w+)\.(\w+)\]", "[$1].[$2]");
                part = Regex.Replace(part, @"#([^#]*)#", m =>
                {
                    DateTime time;
                    return DateTime.TryParse(m.Groups[1].Value, CultureInfo.CurrentCulture, DateTimeStyles.None, out time)
                        ? "'" + time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'"
                        : "'" + m.Groups[1].Value + "'";
                });
                parts[i] = Regex.Replace(part, @"(=\s*-?\d+)(AND|OR)\b", "$1 $2", RegexOptions.IgnoreCase);
            }
            return string.Concat(parts);
        }
    }

    public sealed class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader inner;

        internal OleDbDataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        public int FieldCount
        {
            get { return inner.FieldCount; }
        }

        public object this[int i]
        {
            get { return inner[i]; }
        }

        public bool Read()
        {
            return inner.Read();
        }

        public void Close()
        {
            inner.Close();
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly SqliteDataAdapter inner;

        public OleDbDataAdapter(OleDbCommand command)
        {
            inner = new SqliteDataAdapter(command.Inner);
        }

        public int Fill(DataSet dataSet, string table)
        {
            return inner.Fill(dataSet, table);
        }
    }
}
