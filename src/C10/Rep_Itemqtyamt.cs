/*
 * Reads and writes per-item rows of the rep_Itemqtyamt table through the static LinkAccess helper;
 * each row holds an item ID, name, quantity, amount and time. Add keeps one row per item and time
 * by batching a delete ahead of the insert. Loading and searching return DataSets, deletes clear
 * one item-and-date row or the whole table, and lookups map between item names and IDs. Exceptions
 * are caught and turned into false, null or a fallback value, and the write, load and search
 * methods close the connection in finally.
 */
using System;
using System.Collections.Generic;

namespace C10
{
    //设置Rep_Itemqtyamt实体类，设置属性
    class Rep_Itemqtyamt
    {
        int itemID;
        string name;
        float itemQty;
        double itemAmt;
        DateTime dt;

        public int ItemID
        {
            get { return itemID; }
            set { itemID = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public float ItemQty
        {
            get { return itemQty; }
            set { itemQty = value; }
        }
        public double ItemAmt
        {
            get { return itemAmt; }
            set { itemAmt = value; }
        }
        public DateTime Dt
        {
            get { return dt; }
            set { dt = value; }
        }

        /// <summary>
        /// 根据ID和时间删除信息
        /// </summary>
        public bool Delete(int aID,string aTime)
        {
            // The time is stripped of # so it stays one #...# Access date literal. A null aTime
            // becomes empty, and aID is compared with ItemID.
            string strSqlDel = "DELETE FROM [rep_Itemqtyamt] WHERE [ItemID] =" + aID + "AND [Time] = #" + (aTime ?? "").Replace("#", "") + "#";
            try
            {
                return LinkAccess.EditDatabase(strSqlDel);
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
        /// 删除表格中所有记录
        /// </summary>
        public bool Delete()
        {
            //删除数据库
            string strSqlDel = string.Format("DELETE FROM [rep_Itemqtyamt]");
            try
            {
                return LinkAccess.EditDatabase(strSqlDel);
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


        //装载数据
        public System.Data.DataSet Load()
        {
            string sqlStr = "SELECT [ItemID],[ItemName],[ItemQty],[ItemAmt],[Time] FROM [rep_Itemqtyamt] ORDER BY rep_Itemqtyamt.编号";
            try
            {
                return LinkAccess.ReturnDataSet(sqlStr, "rep_Itemqtyamt");
            }
            catch (Exception e)
            {
                // Language 1 shows a short fixed message and any other value shows the full
                // exception text; null is returned in both cases.
                if (SysConfig.Language == 1)
                {
                    System.Windows.Forms.MessageBox.Show("加载失败!");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(e.ToString());
                }
               
                return null;
            }
            finally
            {
                LinkAccess.Close();
            }
        }

        //插入信息
        public bool Add(Rep_Itemqtyamt item)
        {
            //插入至数据库
            string strSqlDel = string.Format("DELETE FROM [rep_Itemqtyamt] WHERE [ItemID]  ="+item.itemID+"AND [Time] = #"+item.dt+"#");
         
            // The delete before this removes any row with the same item ID and dt, so one item and
            // date keeps a single row; dt goes in as the same text. Single quotes in the name are
            // doubled so it stays one literal; a null name is stored as empty.
            string strSqlAdd = string.Format(System.Globalization.CultureInfo.InvariantCulture, "INSERT INTO [rep_Itemqtyamt] (ItemID,ItemName,ItemQty,ItemAmt,[Time]) VALUES({0},'{1}',{2},{3},#{4}#)",
                 item.itemID,(item.name ?? "").Replace("'", "''"), item.itemQty,item.itemAmt,item.dt.ToString());
            // Both statements go to ExecuteSqls as one array with the delete first, so the insert
            // lands after any old row for this item and time is gone. A result above zero counts
            // as success.
            List<string> list = new List<string>();
            list.Add(strSqlDel);
            list.Add(strSqlAdd);

            try
            {
                
                int result = LinkAccess.ExecuteSqls(list.ToArray());
                return result > 0 ? true : false;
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

        //根据SQL语句查询 返回DataSet
        public System.Data.DataSet Search(string aSQL)
        {
            try
            {
                // aSQL runs exactly as passed, so any quoting or escaping is up to the caller;
                // failures show a short message and give null.
                return LinkAccess.ReturnDataSet(aSQL, "Rep_Itemqtyamt");
            }
            catch
            {
                if (SysConfig.Language == 1)
                {
                    System.Windows.Forms.MessageBox.Show("查询失败", "系统提示");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Search Failed", "System Info");
                }
               
                return null;
            }
            finally
            {
                LinkAccess.Close();
            }
        }



        /// <summary>
        /// Returns every ItemName in the table, repeated once per row since there is no DISTINCT;
        /// failures give null with no message.
        /// </summary>
        public System.Data.DataSet LoadName()
        {
            string strSqlITem = string.Format("SELECT ItemName FROM [rep_Itemqtyamt]");
            try
            {
                return LinkAccess.ReturnDataSet(strSqlITem, "rep_Itemqtyamt");
            }
            catch
            {
                return null;
            }

        }


        public string LoadNameByID(int aID)
        {
            string strSqlITem = string.Format("SELECT ItemName FROM [rep_Itemqtyamt] WHERE ItemID={0}",aID);
            try
            {
                var obj=LinkAccess.ExecuteSqlValueOfObj(strSqlITem);
                // If the lookup returns null, ToString throws and the catch turns that into a null
                // result.
                return obj.ToString();
               
            }
            catch
            {
                return null;
            }

        }

        public int NameToID(string aName)
        {
            // Single quotes in aName are doubled so the name stays one SQL string, e.g. Kid's Meal
            // becomes Kid''s Meal; a null name looks up an empty name.
            string strSqlID = string.Format("SELECT ItemID FROM [rep_Itemqtyamt] WHERE ItemName='{0}'",(aName ?? "").Replace("'", "''"));
            try
            {
                return LinkAccess.ExecuteSqlValueOfInt(strSqlID);
            }
            catch
            {
                // Any failure returns 1, which looks the same as a successful lookup of item 1.
                return 1;
            }
        }
    }
}
