/*
 * Stores and reads rows of the data_TimeRep table through the static LinkAccess helper. An
 * instance carries one row's TimeBegin, BillCount and ActualAmount, and Add writes them as a
 * one-statement batch. Load returns the table as a DataSet, and the Delete overloads clear all
 * rows or only those matching a value and a date. Each method catches exceptions, answering false
 * or null, and calls LinkAccess.Close in finally.
 */
using System;
using System.Collections.Generic;

namespace C10
{
    class Data_TimeRep
    {
        int timeBegin;
        int billCount;
        double actualAmount;

        public int TimeBegin
        {
            get { return timeBegin; }
            set { timeBegin = value; }
        }
        public int BillCount
        {
            get { return billCount; }
            set { billCount = value; }
        }
        public double ActualAmount
        {
            get { return actualAmount; }
            set { actualAmount = value; }
        }

        //删除
        public bool Delete()
        {
            //删除数据库
            string strSqlDel = string.Format("DELETE FROM [data_TimeRep]");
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
        /// id和时间 主键
        /// </summary>
        public bool Delete(int aID,string aTime)
        {
            // aID is matched against TimeBegin. Any # is removed from aTime so the text stays
            // inside one #...# Access date literal, and a null aTime becomes empty.
            string strSqlDel = "DELETE FROM [data_TimeRep] WHERE [TimeBegin] ="+aID + "AND [Time] = #"+(aTime ?? "").Replace("#", "")+"#";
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
            string sqlStr = "SELECT [TimeBegin],[BillCount],[ActualAmount],[Time]"
                + "FROM [data_TimeRep] ORDER BY Data_TimeRep.编号;";
            try
            {
                return LinkAccess.ReturnDataSet(sqlStr, "data_TimeRep");
            }
            catch (Exception e)
            {
                // Language 1 gets a short fixed message and any other value gets the full
                // exception text; either way null comes back, so callers must check for it.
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
        public bool Add(Data_TimeRep item)
        {
            //插入至数据库
            string strSqlAdd = string.Format(System.Globalization.CultureInfo.InvariantCulture, "INSERT INTO [data_TimeRep] (TimeBegin,BillCount,ActualAmount) VALUES({0},{1},{2})",
                 item.timeBegin, item.billCount,item.actualAmount);
            // InvariantCulture above keeps ActualAmount's decimal point as '.', so 12.5 is not
            // written as 12,5 under a comma locale, which would add a fourth value to the VALUES
            // list.
            List<string> list = new List<string>();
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
    }
}
