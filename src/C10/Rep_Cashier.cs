/*
 * Holds one cashier report row (ID, name, quantity, amount, read time) and reads and writes the
 * Rep_Cashier table through LinkAccess by building SQL text. Add inserts a row, Delete removes the
 * row matched by ID and read time, and Load returns the whole table as a DataSet. Each database
 * method closes the LinkAccess connection in its finally block and reports failure as false or
 * null rather than throwing.
 */
namespace C10
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    internal class Rep_Cashier
    {
        private int cashierID;
        private double cashierAmt;
        private string cashierName;
        private float cashierQty;
        private DateTime readTime;

        public bool Add(Rep_Cashier item)
        {
            string cmdQuery = "INSERT INTO [Rep_Cashier] (CashierID,CashierName,CashierQty,CashierAmt) VALUES({0},'{1}',{2},{3})";
            // Single quotes are doubled, so a name such as O'Neil becomes O''Neil inside the
            // quoted SQL literal, and a null name is written as an empty string.
            string safeName = (item.cashierName ?? string.Empty).Replace("'", "''");
            // Invariant culture keeps the decimal separator a dot, so a quantity of 2.5 is written
            // as 2.5 even where the current culture uses a comma. ReadTime is not among the
            // inserted columns.
            cmdQuery = string.Format(System.Globalization.CultureInfo.InvariantCulture, cmdQuery, item.cashierID, safeName, item.cashierQty, item.cashierAmt);
            List<string> list = new List<string>();
            list.Add(cmdQuery);
            try
            {
                int num = LinkAccess.ExecuteSqls(list.ToArray());
                // Success means ExecuteSqls reported at least one affected row; any exception
                // yields false.
                return (num > 0);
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

        public double CashierAmt
        {
            get
            {
                return this.cashierAmt;
            }
            set
            {
                this.cashierAmt = value;
            }
        }

        public int CashierID
        {
            get
            {
                return this.cashierID;
            }
            set
            {
                this.cashierID = value;
            }
        }

        public string CashierName
        {
            get
            {
                return this.cashierName;
            }
            set
            {
                this.cashierName = value;
            }
        }

        public float CashierQty
        {
            get
            {
                return this.cashierQty;
            }
            set
            {
                this.cashierQty = value;
            }
        }

        public bool Delete(int aID, string aTime)
        {
            // A read time containing # or a single quote would end the #-delimited date literal
            // built below early, so the call returns false before touching the database.
            if (aTime != null && (aTime.Contains("#") || aTime.Contains("'")))
            {
                return false;
            }
            string cmdQuery = string.Format("DELETE FROM [Rep_Cashier] WHERE [CashierID] =" + aID + " AND [ReadTime] = #" + aTime + "#");
            try
            {
                return LinkAccess.EditDatabase(cmdQuery);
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
            string cmdQuery = "SELECT [CashierID],[CashierName],[CashierQty],[CashierAmt],[ReadTime] FROM [Rep_Cashier] ORDER BY Rep_Cashier.编号";
            try
            {
                return LinkAccess.ReturnDataSet(cmdQuery, "Rep_Cashier");
            }
            catch (Exception exception)
            {
                // Language 1 gets a fixed short message, and any other setting shows the full
                // exception text; either way the caller receives null.
                if (SysConfig.Language == 1)
                {
                    MessageBox.Show("加载失败!");
                }
                else
                {
                    MessageBox.Show(exception.ToString());
                }
                return null;
            }
            finally
            {
                LinkAccess.Close();
            }
        }

        public DateTime ReadTime
        {
            get
            {
                return this.readTime;
            }
            set
            {
                this.readTime = value;
            }
        }
    }
}
