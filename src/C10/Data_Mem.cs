/*
 * Holds one member record (ID, name, VIP code, points, deposit) and maps it to the data_Mem table
 * through the static LinkAccess helper. The Name and VipCode setters replace out-of-range values
 * with fixed defaults, while Add and Update read the private fields of the item passed in to build
 * their SQL. Add, Update and both Deletes build SQL text with string.Format, run it, turn any
 * exception into false and call LinkAccess.Close in finally. Load shows a message box in the
 * configured language and returns null when it fails.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections.Generic;

namespace C10
{
    public class Data_Mem
    {
        private int id = 0;
        private string name;
        private string vipCode;
        private int points;
        private double deposit;
        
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
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Empty names and names longer than five characters are replaced by a fixed
                // default, so "ABCDEF" (6 characters) becomes the default while "ABCDE" (5) is
                // kept.
                if (value.Length > 5 || value.Length == 0) value = "会员";
                name = value;
            }
        }
        public string VipCode
        {
            get
            {
                return vipCode;
            }
            set
            {
                // A code longer than 14 characters becomes the fixed 13-digit code of ones, and a
                // 14-character code is kept as is; nothing is checked from below, so an empty code
                // stays empty.
                if (value.Length > 14) value = "1111111111111";
                vipCode = value;
            }
        }
        public int Points
        {
            get
            {
                return points;
            }
            set
            {
                points = value;
            }
        }
        public double Deposit
        {
            get
            {
                return deposit;
            }
            set
            {
                deposit = value;
            }
        }

        /// <summary>
        /// 函数:添加方法
        /// </summary>
        public bool Add(Data_Mem item)
        {
            // Add works as insert-or-replace: it first deletes any row with the same memID and
            // then inserts, so calling it for an existing ID overwrites that member instead of
            // failing on a duplicate key. All values come from item, not from this instance.
            const string sqlExist = "DELETE FROM [data_Mem] WHERE [memID] = {0}";
            string aSQL = string.Format(sqlExist, item.id);
            const string sql = "INSERT INTO [data_Mem] (memID,memName,memPoints,memCode,memDeposit) VALUES({0},'{1}',{2},'{3}',{4})";
            // Single quotes in the name and code are doubled, so O'Neil becomes O''Neil inside the
            // quoted literal, and a null name or code is written as an empty string.
            // InvariantCulture makes a deposit of 12.5 appear as 12.5 whatever the machine's
            // locale.
            string aSQLDate = string.Format(System.Globalization.CultureInfo.InvariantCulture, sql, item.id, (item.name ?? string.Empty).Replace("'", "''"), item.points,
                                            (item.vipCode ?? string.Empty).Replace("'", "''"), item.deposit);
            List<string> items = new List<string>();

            // The delete has to come before the insert in the array; in the other order the new
            // row would be removed right after it was written.
            items.Add(aSQL);
            items.Add(aSQLDate);
            try
            {
                int i = LinkAccess.ExecuteSqls(items.ToArray());
                // Success depends only on the count from ExecuteSqls being positive; an exception
                // from it also maps to false.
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
        /// 函数:修改方法
        /// </summary>
        public bool Update(Data_Mem item)
        {
            // The format indexes are not in SQL order: {0}, the memID, fills the WHERE clause at
            // the end. Points and deposit go in bare, with a point as decimal separator.
            const string sql = "UPDATE [data_Mem] SET memName='{1}',memPoints={2},memCode='{3}',memDeposit={4} WHERE memID={0}";
            // Name and code get the same quote doubling and null-to-empty handling as in Add.
            string aSQLDate = string.Format(System.Globalization.CultureInfo.InvariantCulture, sql, item.ID, (item.name ?? string.Empty).Replace("'", "''"), item.points,
                                            (item.VipCode ?? string.Empty).Replace("'", "''"), item.deposit);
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
        /// 函数:删除方法
        /// </summary>
        public bool Delete(int aID)
        {
            const string sql = "DELETE FROM [data_Mem] WHERE [memID] = {0}";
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
        /// This overload, which takes no ID, removes every member row; the Format call has no
        /// placeholders, so the text passes through unchanged.
        /// </summary>
        public bool Delete()
        {
            const string sql = "DELETE FROM [data_Mem]";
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
            // Rows come back sorted by memID, ascending; the column order here puts the code
            // before the points, unlike the INSERT column list.
            const string sql =
                "SELECT Data_Mem.memID,Data_Mem.memName,Data_Mem.memCode,"+
                " Data_Mem.memPoints,Data_Mem.memDeposit "+
                "FROM Data_Mem "+
                "ORDER BY [Data_Mem.memID] ASC";
            DataSet aDataSet;
            try
            {
                aDataSet = LinkAccess.ReturnDataSet(sql, "data_Mem");
            }
            catch
            {
                // A Language value of 1 selects the message in Chinese, and any other value shows
                // the English one. Returning null lets callers tell a failed load from an empty
                // table.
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
        public bool CheckExist(int aID)
        {
            const string sql = "SELECT [memID] FROM [data_Mem] WHERE [memID]={0}";
            string aSql = string.Format(sql, aID);
            try
            {
                // True when the query finds at least one row with this memID; a query error also
                // yields false, so false does not prove the ID is free.
                if (LinkAccess.ReturnRecordCount(aSql) > 0)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
    }
}
