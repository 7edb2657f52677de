/*
 * Holds one item record (PLU number, name, prices, owning department, barcode, stock levels) and
 * reads or writes it in the data_Shortcut table through the static LinkAccess helper. Writes build
 * SQL with string.Format, turn any exception into false and close the connection in finally. Reads
 * come in three forms: a DataSet sorted by PLU, a DataSet grouped by department, and a live
 * OleDbDataReader that can join department names in. The barcode lookups report whether a code
 * exists and which PLU carries it, and they map errors to false or 0.
 */
#region using directives

using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;

#endregion

namespace C10
{
    internal class Data_Shortcut
    {
        #region Private Declarations
        private int pluID;
        private string name;
        private double price;
        private int ownerDep;
        private string barCode;
        private double vipPrice;
        private float store;
        private float safeStore;
        private double costPrice;
        #endregion
        #region Properties
        public int PluID
        {
            get
            {
                return pluID;
            }
            set
            {
                pluID = value;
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
                name = value;
            }
        }
        public double Price
        {
            get
            {
                return price;
            }
            set
            {
                price = value;
            }
        }
        public int OwnerDep
        {
            get
            {
                return ownerDep;
            }
            set
            {
                ownerDep = value;
            }
        }
        public string BarCode
        {
            get
            {
                return barCode;
            }
            set
            {
                // A barcode longer than 14 characters is replaced by the fixed 13-digit code of
                // ones, so a 15-character scan is stored as that code rather than cut short; codes
                // of up to 14 characters pass unchanged.
                if (value.Length > 14) value = "1111111111111";
                barCode = value;
            }
        }
        public double VipPrice
        {
            get
            {
                return vipPrice;
            }
            set
            {
                vipPrice = value;
            }
        }
        public float Store
        {
            get
            {
                return store;
            }
            set
            {
                store = value;
            }
        }
        public float SafeStore
        {
            get
            {
                return safeStore;
            }
            set
            {
                safeStore = value;
            }
        }
        public double CostPrice
        {
            get
            {
                return costPrice;
            }
            set
            {
                costPrice = value;
            }
        }
        #endregion
        #region Public Functions
        /// <summary>
        /// Removes the single row whose PluID matches; the ID is an int, so it is written without
        /// quotes.
        /// </summary>
        public bool Delete(int aID)
        {
            string aSQLDate = string.Format("DELETE FROM [data_Shortcut] WHERE [PluID] = {0}", aID);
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
        /// Removes every item row in the table.
        /// </summary>
        public bool Delete()
        {
            const string aSQLDate = "DELETE FROM [data_Shortcut]";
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
        /// When isUnite is true, the query joins Data_Dep, so the fourth column carries the
        /// department's DepName instead of the OwnerDep number. Because the join is written in the
        /// WHERE clause, only items whose OwnerDep matches a DepID are returned, and items with an
        /// unknown department drop out. When isUnite is false, the raw columns come from
        /// data_Shortcut alone. Both queries sort by PluID.
        /// </summary>
        public OleDbDataReader Load(bool isUnite)
        {
            string aSQLDate = string.Empty;
            if (isUnite)
            {
                aSQLDate =
                    "SELECT Data_Shortcut.PluID, Data_Shortcut.PluName, Data_Shortcut.PluPrice, Data_Dep.DepName, Data_Shortcut.BarCode, Data_Shortcut.VipPrice,Data_Shortcut.Store, Data_Shortcut.SafeStore,Data_Shortcut.CostPrice FROM Data_Dep, Data_Shortcut WHERE Data_Shortcut.OwnerDep=Data_Dep.DepID ORDER BY [PluID] ASC";
            }
            else
            {
                aSQLDate =
                    "SELECT [PluID],[PluName],[PluPrice],[OwnerDep],[BarCode],[data_Shortcut.VipPrice],[Store],[data_Shortcut.SafeStore],[data_Shortcut.CostPrice] FROM [data_Shortcut] ORDER BY [PluID] ASC";
            }

            try
            {
                // No Close call follows here, since an OleDbDataReader can only be read while its
                // connection stays open.
                return LinkAccess.ReturnDataReader(aSQLDate);
            }
            catch
            {
                // On failure the message is chosen by SysConfig.Language, with 1 giving the
                // Chinese text, and null is returned.
                if (SysConfig.Language == 1)
                    MessageBox.Show("加载失败!");
                else
                    MessageBox.Show("Load Failed");
                return null;
            }
        }
        /// <summary>
        /// 函数:Load方法
        /// </summary>
        public DataSet Load()
        {
            // Returns the same columns and order as Load(false), but fills them into a DataSet
            // table named data_Shortcut. A DataSet holds its rows without a live connection, so
            // the connection can be closed in finally.
            const string aSQLDate =
                "SELECT [PluID],[PluName],[PluPrice],[OwnerDep],[BarCode],[data_Shortcut.VipPrice],[Store],[data_Shortcut.SafeStore],[data_Shortcut.CostPrice] FROM [data_Shortcut] ORDER BY [PluID] ASC";
            DataSet aDataSet;
            try
            {
                aDataSet = LinkAccess.ReturnDataSet(aSQLDate, "data_Shortcut");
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
        public DataSet GroupByDep()
        {
            // Sorting by OwnerDep first and PluID second puts each department's items together:
            // items 9 and 5 of department 2 and item 1 of department 3 come back as 5, 9, then 1.
            const string aSQLDate =
                "SELECT [PluID],[PluName],[PluPrice],[OwnerDep],[BarCode],[data_Shortcut.VipPrice],[Store],[data_Shortcut.SafeStore],[data_Shortcut.CostPrice] FROM [data_Shortcut]  ORDER BY [OwnerDep],[PluID]";
            DataSet aDataSet;
            try
            {
                aDataSet = LinkAccess.ReturnDataSet(aSQLDate, "data_Shortcut");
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

        public bool Add(Data_Shortcut item)
        {
            // Like the member Add, this deletes any row with the same PluID before inserting, so
            // it replaces an existing item instead of failing on a duplicate key. The two
            // statements go to ExecuteSqls in that order.
            const string sqlPLUExist = "DELETE FROM [data_Shortcut] WHERE [PluID] = {0}";
            string aSQL = string.Format(sqlPLUExist, item.pluID);
            const string sql =
                "INSERT INTO [data_Shortcut] (PluID,PluName,PluPrice,OwnerDep,BarCode,VipPrice,Store,SafeStore,CostPrice) VALUES({0},'{1}',{2},{3},'{4}','{5}','{6}','{7}','{8}')";
            // VipPrice, Store, SafeStore and CostPrice go in as quoted literals, while PluPrice
            // and OwnerDep go in bare. string.Format writes every number with a point as decimal
            // separator.
            string aSQLDate = string.Format(System.Globalization.CultureInfo.InvariantCulture, sql, item.pluID, (item.name ?? string.Empty).Replace("'", "''"), item.price, item.ownerDep,
                                            (item.barCode ?? string.Empty).Replace("'", "''"),
                                            item.VipPrice, item.store, item.safeStore, item.costPrice);
            var items = new List<string>();

            items.Add(aSQL);
            items.Add(aSQLDate);
            try
            {
                int i = LinkAccess.ExecuteSqls(items.ToArray());
                // True only when ExecuteSqls reports a positive count; exceptions give false.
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
        /// Runs the statement the caller passes, unchanged, and returns its rows in a table named
        /// Data_Shortcut. On error it shows a search-failed message in the configured language and
        /// returns null.
        /// </summary>
        public DataSet Search(string aSQL)
        {
            try
            {
                return LinkAccess.ReturnDataSet(aSQL, "Data_Shortcut");
            }
            catch
            {
                if (SysConfig.Language == 1)
                    MessageBox.Show("查询失败", "系统提示");
                else
                    MessageBox.Show("Search Failed", "System Info");
                return null;
            }
            finally
            {
                LinkAccess.Close();
            }
        }
        public bool IsBarExist(string aBar)
        {
            // Quotes in the barcode are doubled so it stays inside the literal, and a null barcode
            // is looked up as an empty code. Any query error returns false, the same as no match.
            string sql = string.Format("SELECT [barCode] FROM [data_Shortcut] WHERE [barCode]='{0}'", (aBar ?? string.Empty).Replace("'", "''"));
            try
            {
                if (LinkAccess.ReturnRecordCount(sql) > 0)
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
        public int SearchIDByBar(string aBar)
        {
            // Returns the PluID of the item with this barcode through ExecuteSqlValueOfInt; if the
            // lookup throws, the result is 0, so 0 also stands for a failed lookup.
            string sql = string.Format("SELECT [Data_Shortcut.PluID] FROM [data_Shortcut] WHERE [barCode]='{0}'", (aBar ?? string.Empty).Replace("'", "''"));
            try
            {
                return LinkAccess.ExecuteSqlValueOfInt(sql);
            }
            catch
            {
                return 0;
            }
        }
        #endregion
    }
}
