/*
 * Holds one taste option, an ID and a name, and saves, removes or lists it in the data_Taste table
 * through the static LinkAccess helper. Add replaces any row with the same ID by deleting it
 * before inserting. Add and both Deletes turn exceptions into false, and every method here closes
 * the connection in finally. Load returns the table sorted by ID under renamed columns, or shows a
 * message box and returns null when it fails.
 */
#region using directives

using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.OleDb;


#endregion

namespace C10
{
    public class Data_Taste
    {
        #region Private Declarations

        private int id;
        private string tasteName;
        #endregion
        #region Properties

        /// <summary>
        /// 属性:ID
        /// </summary>
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        /// <summary>
        /// 属性:TasteName
        /// </summary>
        public string TasteName
        {
            get
            {
                return tasteName;
            }
            set
            {
                // An empty name or one longer than 16 characters becomes Default Taste, so a
                // 17-character name is replaced while a 16-character one is kept.
                if (value.Length > 16 || value.Length == 0) value = "Default Taste";
                tasteName = value;
            }

        }
        #endregion
        #region Public Functions
        /// <summary>
        /// 函数:添加方法
        /// </summary>
        public bool Add(Data_Taste item)
        {
            // The delete runs first, so Add overwrites an existing taste with this ID instead of
            // failing on a duplicate key.
            const string aSQLExist = "DELETE FROM [data_Taste] WHERE [ID] = {0}";
            string aSQL = string.Format(aSQLExist, item.ID);
            const string sql = "INSERT INTO [data_Taste] (ID,TasteName) VALUES({0},'{1}')";
            // Quotes in the name are doubled so a name like Mom's stays inside the literal, and a
            // null name is stored as empty.
            string aSQLDate = string.Format(sql, item.ID, (item.TasteName ?? string.Empty).Replace("'", "''"));
            List<string> items = new List<string>();

            items.Add(aSQL);
            items.Add(aSQLDate);
            try
            {
                int i = LinkAccess.ExecuteSqls(items.ToArray());
                // True only when ExecuteSqls reports a positive count; any exception gives false.
                if (i > 0)
                {
                    return true;
                }
                return false;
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
        /// <summary>
        /// 函数:删除方法
        /// </summary>
        public bool Delete(int aID)
        {
            const string sql = "DELETE FROM [data_Taste] WHERE [ID] = {0}";
            string aSQLDate = string.Format(sql, aID);
            try
            {
                return LinkAccess.EditDatabase(aSQLDate);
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
        /// <summary>
        /// Clears every taste row.
        /// </summary>
        public bool Delete()
        {
            const string sql = "DELETE FROM [data_Taste]";
            string aSQLDate = string.Format(sql);
            try
            {
                return LinkAccess.EditDatabase(aSQLDate);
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
        /// <summary>
        /// 函数:Load方法
        /// </summary>
        public DataSet Load()
        {
            // The aliases rename the columns to Taste ID and Name, so code that reads this DataSet
            // by column name must use those names, not ID and TasteName.
            string aSQLDate = "SELECT [ID]AS[Taste ID],[TasteName]AS[Name] FROM [data_Taste] ORDER BY [ID] ASC";
            DataSet aDataSet;
            try
            {
                aDataSet = LinkAccess.ReturnDataSet(aSQLDate, "data_Taste");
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
            return aDataSet;
        }
        #endregion
    }
}
