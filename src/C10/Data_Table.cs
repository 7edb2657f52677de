using System;
using System.Data;
using System.Windows.Forms;

namespace C10
{
    /// <summary>
    /// What the new data classes share: a table whose first column is the ID. Add replaces a row
    /// with the same ID, as the given classes do; values go in as '?' parameters.
    /// </summary>
    public class Data_Table
    {
        private readonly string table;
        private readonly string[] columns;

        protected Data_Table(string table, params string[] columns)
        {
            this.table = table;
            this.columns = columns;
        }

        /// <summary>One value per column, in the table's order.</summary>
        public bool Add(params object[] values)
        {
            string[] sqls =
            {
                "DELETE FROM [" + table + "] WHERE [" + columns[0] + "] = ?",
                "INSERT INTO [" + table + "] (" + string.Join(",", columns) + ") VALUES (" +
                    string.Join(",", Array.ConvertAll(columns, c => "?")) + ")"
            };
            try
            {
                return LinkAccess.ExecuteSqls(sqls, new object[] { values[0] }, values) > 0;
            }
            catch
            {
                return false;
            }
            finally
            {
                LinkAccess.Close();
            }
        }

        public bool Delete(int aID)
        {
            return Edit("DELETE FROM [" + table + "] WHERE [" + columns[0] + "] = ?", aID);
        }

        public bool Delete()
        {
            return Edit("DELETE FROM [" + table + "]");
        }

        private static bool Edit(string sql, params object[] values)
        {
            try
            {
                return LinkAccess.EditDatabase(sql, values);
            }
            catch
            {
                return false;
            }
            finally
            {
                LinkAccess.Close();
            }
        }

        public DataSet Load()
        {
            return Find("1 = 1");
        }

        /// <summary>The rows that match the condition, ordered by ID; null after a message on failure.</summary>
        protected DataSet Find(string where, params object[] values)
        {
            string sql = "SELECT [" + string.Join("],[", columns) + "] FROM [" + table + "] WHERE " + where +
                         " ORDER BY [" + columns[0] + "] ASC";
            try
            {
                return LinkAccess.ReturnDataSet(sql, table, values);
            }
            catch
            {
                if (SysConfig.Language == 1)
                    MessageBox.Show("加载失败!");
                else
                    MessageBox.Show("Load Failed");
                return null;
            }
            finally
            {
                LinkAccess.Close();
            }
        }

        /// <summary>The number of rows that match; 0 on failure.</summary>
        protected int Count(string where, params object[] values)
        {
            try
            {
                return LinkAccess.ReturnRecordCount("SELECT [" + columns[0] + "] FROM [" + table + "] WHERE " + where, values);
            }
            catch
            {
                return 0;
            }
            finally
            {
                LinkAccess.Close();
            }
        }
    }
}
