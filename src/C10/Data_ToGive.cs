/*
 * Holds a single stored give value in the Data_ToGive table: Add replaces it, and load reads it
 * back as an int with a fallback on failure.
 */
using System.Collections.Generic;

namespace C10
{
    //设置Data_ToGive实体类，设置属性
    public class Data_ToGive
    {
        private int toGive;

        public int ToGive
        {
            get { return toGive; }
            set { toGive = value; }
        }


        //插入单个参数
        public bool Add(int aToGive)
        {
            //插人数据库
            string strSqlDelToGive = string.Format("DELETE FROM [Data_ToGive]");//删除原来的数据
            string strSqlAddToGive = string.Format("INSERT INTO [Data_ToGive] (ToGive) VALUES({0})",
                 aToGive);

            // The delete goes ahead of the insert in one batch, so after both run the table holds
            // only the new value rather than a growing list of rows.
            List<string> list = new List<string>();
            list.Add(strSqlDelToGive);
            list.Add(strSqlAddToGive);
         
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


        //读取赠送值
        public int load()
        {
            string strSqlToGive = "SELECT [ToGive] FROM [Data_ToGive]";
            try
            {
                return LinkAccess.ExecuteSqlValueOfInt(strSqlToGive);
            }
            catch
            {
                if (SysConfig.Language == 1)
                {
                    System.Windows.Forms.MessageBox.Show("加载失败！");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Load Failed");
                }
               
                // On any failure, after the language-specific message, load falls back to 10,
                // which looks the same as a stored 10.
                return 10;
            }
            finally
            {
                LinkAccess.Close();
            }
        }



    }
}
