using System;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace C10
{
    /// <summary>
    /// The one link to the Access database C10.mdb beside the program. The connection stays open
    /// between calls until Close; ExecuteSqls runs its statements in one transaction. Values of
    /// new SQL go in as '?' parameters, in order.
    /// </summary>
    public static class LinkAccess
    {
        public static readonly string DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "C10.mdb");
        private static readonly string ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DataFile;
        private static OleDbConnection connection;

        private static OleDbConnection Connection()
        {
            if (connection == null)
                connection = new OleDbConnection(ConnectionString);
            if (connection.State != ConnectionState.Open)
                connection.Open();
            return connection;
        }

        private static OleDbCommand Command(string sql, object[] values)
        {
            OleDbCommand command = new OleDbCommand(sql, Connection());
            foreach (object value in values)
                command.Parameters.AddWithValue("?", value);
            return command;
        }

        /// <summary>Runs all statements in one transaction (values[i] for statement i); returns the rows affected. Rolls back and throws on error.</summary>
        public static int ExecuteSqls(string[] sqls, params object[][] values)
        {
            OleDbTransaction transaction = Connection().BeginTransaction();
            try
            {
                int rows = 0;
                for (int i = 0; i < sqls.Length; i++)
                {
                    OleDbCommand command = Command(sqls[i], i < values.Length ? values[i] : new object[0]);
                    command.Transaction = transaction;
                    rows += command.ExecuteNonQuery();
                }
                transaction.Commit();
                return rows;
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
        }

        /// <summary>True when the statement changed at least one row.</summary>
        public static bool EditDatabase(string sql, params object[] values)
        {
            return Command(sql, values).ExecuteNonQuery() > 0;
        }

        public static DataSet ReturnDataSet(string sql, string table, params object[] values)
        {
            DataSet dataSet = new DataSet();
            new OleDbDataAdapter(Command(sql, values)).Fill(dataSet, table);
            return dataSet;
        }

        /// <summary>The number of rows the query returns.</summary>
        public static int ReturnRecordCount(string sql, params object[] values)
        {
            int count = 0;
            using (OleDbDataReader reader = Command(sql, values).ExecuteReader())
            {
                while (reader.Read())
                    count++;
            }
            return count;
        }

        /// <summary>The first column of the first row as a number; 0 when there is no row.</summary>
        public static int ExecuteSqlValueOfInt(string sql, params object[] values)
        {
            return Convert.ToInt32(ExecuteSqlValueOfObj(sql, values));
        }

        public static object ExecuteSqlValueOfObj(string sql, params object[] values)
        {
            return Command(sql, values).ExecuteScalar();
        }

        /// <summary>The reader stays open for the caller, who closes it.</summary>
        public static OleDbDataReader ReturnDataReader(string sql)
        {
            return Command(sql, new object[0]).ExecuteReader();
        }

        public static void Close()
        {
            if (connection != null)
                connection.Close();
        }
    }
}
