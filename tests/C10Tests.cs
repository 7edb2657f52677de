/*
 * NUnit tests drive C10's data classes, a few static form helpers and the LinkAccess layer against
 * one database file. SetUp closes the shared LinkAccess connection and deletes
 * LinkAccess.DataFile, so no test starts from the previous test's file. Most tests add rows
 * through a Data_ or Rep_ class, read them back with Load, and assert on counts, column names and
 * stored values. Load and Search return a DataSet, and Rows takes its first table. A small
 * extension at the end turns a DataColumnCollection into an array so Array.ConvertAll can map it
 * to names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using C10;
using NUnit.Framework;

namespace Tests
{
    /// <summary>The data jobs of C10 through its own classes, on a new database from C10.sql.</summary>
    [TestFixture]
    public class C10Tests
    {
        [SetUp]
        public void NewDatabase()
        {
            // The connection is closed before the file is removed, so no test runs on a connection
            // opened to an earlier test's file.
            LinkAccess.Close();
            File.Delete(LinkAccess.DataFile);
        }

        private static DataTable Rows(DataSet dataSet)
        {
            return dataSet.Tables[0];
        }

        [Test]
        public void LoginRulesAsFrmLoginCallsThem()
        {
            var clerk = new Data_Clerk();
            // A new database has no clerks, so CheckEmpty is true and even the pair 1/"admin"
            // fails to log in.
            Assert.IsTrue(clerk.CheckEmpty());
            Assert.IsFalse(clerk.CheckLogin(1, "admin"));
            // FrmClerk's Save: a stored cashier logs in with his password only.
            Assert.IsTrue(clerk.Add(7, "Ann", "secret"));
            Assert.IsFalse(clerk.CheckEmpty());
            Assert.IsTrue(clerk.CheckLogin(7, "secret"));
            Assert.IsFalse(clerk.CheckLogin(7, "other"));
            Assert.IsFalse(clerk.CheckLogin(8, "secret"));
            // Deleting the only clerk makes CheckEmpty true again.
            Assert.IsTrue(clerk.Delete(7));
            Assert.IsTrue(clerk.CheckEmpty());
        }

        [Test]
        public void GivenAccessSqlRunsOnTheStandIn()
        {
            // '=5AND', '#date#' and [Table.Column] as the first commit writes them.
            var report = new Rep_Itemqtyamt { ItemID = 5, Name = "Tea", ItemQty = 2, ItemAmt = 7.5 };
            // The same instance is passed to its own Add, so it serves as both the access object
            // and the row.
            Assert.IsTrue(report.Add(report));
            // The quote and the # characters must come back unchanged from Load and NameToID,
            // which shows Add and the lookup handle them.
            Assert.IsTrue(report.Add(new Rep_Itemqtyamt { ItemID = 6, Name = "O'Neil #1#", ItemQty = 1, ItemAmt = 1 }));
            DataTable rows = Rows(report.Load());
            Assert.AreEqual(2, rows.Rows.Count);
            Assert.AreEqual("O'Neil #1#", rows.Rows[1]["ItemName"]);
            Assert.AreEqual(6, report.NameToID("O'Neil #1#"));
            // Delete needs the exact Time that was read back; a Time that no row has deletes
            // nothing and returns false.
            Assert.IsTrue(report.Delete(5, Convert.ToString(rows.Rows[0]["Time"])));
            Assert.IsFalse(report.Delete(6, "1/1/2001 00:00:00"));
            Assert.AreEqual(1, Rows(report.Load()).Rows.Count);
            var mem = new Data_Mem();
            mem.Add(new Data_Mem { ID = 9, Name = "Zed", VipCode = "9", Points = 1, Deposit = 2 });
            mem.Add(new Data_Mem { ID = 3, Name = "Amy", VipCode = "3", Points = 1, Deposit = 2 });
            // memID 3 was added after 9 but comes first, so Load orders by memID; the ID reads
            // back as a long.
            Assert.AreEqual(3L, Rows(mem.Load()).Rows[0]["memID"]);
        }

        [Test]
        public void MembersAreAddedUpdatedAndDeleted()
        {
            // The Data_Mem instance is both the access object and the member it stores.
            var mem = new Data_Mem { ID = 1, Name = "Li", VipCode = "123", Points = 5, Deposit = 10.5 };
            Assert.IsFalse(mem.CheckExist(1));
            Assert.IsTrue(mem.Add(mem));
            Assert.IsTrue(mem.CheckExist(1));
            mem.Name = "LongerName";
            mem.VipCode = "123456789012345";
            mem.Points = 8;
            Assert.IsTrue(mem.Update(mem));
            // The asserts pin the name and code that Update stores, which are not the values set
            // on the object above.
            DataRow row = Rows(mem.Load()).Rows[0];
            Assert.AreEqual("会员", row["memName"]);
            Assert.AreEqual("1111111111111", row["memCode"]);
            Assert.AreEqual(8L, row["memPoints"]);
            // Updating an ID that has no row returns false.
            Assert.IsFalse(mem.Update(new Data_Mem { ID = 2, Name = "X", VipCode = "" }));
            Assert.IsTrue(mem.Delete(1));
            Assert.AreEqual(0, Rows(mem.Load()).Rows.Count);
        }

        [Test]
        public void TastesShortcutsAndRoundingAreStored()
        {
            // An empty name is accepted, and adding ID 1 again replaces that row, so the only row
            // shows "Sweet".
            var taste = new Data_Taste { ID = 1, TasteName = "" };
            Assert.IsTrue(taste.Add(taste));
            Assert.IsTrue(taste.Add(new Data_Taste { ID = 1, TasteName = "Sweet" }));
            Assert.AreEqual("Sweet", Rows(taste.Load()).Rows[0]["Name"]);
            Assert.IsTrue(taste.Delete(1));
            // The TasteName setter turns a 17-character name into "Default Taste".
            Assert.AreEqual("Default Taste", new Data_Taste { TasteName = new string('a', 17) }.TasteName);

            // Department 2 is stored so that the joined Load below can show "Drinks" for OwnerDep
            // 2.
            new Data_Dep().Add(2, "Drinks");
            // Values turns nine text fields into typed values, in the column order listed in the
            // PLU test. FrmShortcut.Save stores them as shortcut 4 with barcode "690".
            Assert.IsTrue(FrmShortcut.Save(Data_Plu.Values(new object[] { "4", "Cola", "2.5", "2", "690", "2", "10", "1", "1.2" })));
            var shortcut = new Data_Shortcut();
            DataTable rows = Rows(shortcut.Load());
            Assert.AreEqual(9, rows.Columns.Count);
            Assert.AreEqual(2.5, rows.Rows[0]["PluPrice"]);
            Assert.AreEqual(4, shortcut.SearchIDByBar("690"));
            // Load(true) returns a reader over the joined rows, and its fourth column holds the
            // department name.
            using (var joined = shortcut.Load(true))
            {
                Assert.IsTrue(joined.Read());
                Assert.AreEqual("Drinks", joined[3]);
            }
            LinkAccess.Close();
            Assert.IsTrue(shortcut.Delete(4));
            Assert.AreEqual(0, Rows(shortcut.Load()).Rows.Count);

            var toGive = new Data_ToGive();
            // With no row, load returns 0; after Add(5) and then Add(3) it returns 3.
            Assert.AreEqual(0, toGive.load());
            Assert.IsTrue(toGive.Add(5));
            Assert.IsTrue(toGive.Add(3));
            Assert.AreEqual(3, toGive.load());
        }

        [Test]
        public void NewDataTablesReplaceByIdAndDelete()
        {
            Assert.IsTrue(new Data_Sale().Add(1, "Bo"));
            Assert.IsTrue(new Data_Disc().Add(1, 95.5));
            Assert.IsTrue(new Data_Increase().Add(1, 110.0));
            Assert.IsTrue(new Data_Title().Add(1, "Welcome"));
            Assert.IsTrue(new Data_Tc().Add(1, "Lunch", 12.0));
            Assert.IsTrue(new Data_Tc().Add(2, "Dinner", 20.0));
            // Adding ID 1 again replaces "Lunch", so there are still two rows and the first is
            // "Brunch".
            Assert.IsTrue(new Data_Tc().Add(1, "Brunch", 15.0));
            DataTable meals = Rows(new Data_Tc().Load());
            Assert.AreEqual(2, meals.Rows.Count);
            Assert.AreEqual("Brunch", meals.Rows[0]["TcName"]);
            Assert.IsTrue(new Data_Tc().Delete(2));
            // The second Delete of ID 2 finds no row and returns false.
            Assert.IsFalse(new Data_Tc().Delete(2));
            Assert.AreEqual(1, Rows(new Data_Tc().Load()).Rows.Count);
            Assert.AreEqual(95.5, Rows(new Data_Disc().Load()).Rows[0]["Rate"]);
            // A letter where a number belongs: FrmData shows its message and stores nothing.
            Assert.Throws<FormatException>(() => Data_Plu.Values(new object[] { "x", "n", "1", "1", "", "1", "1", "1", "1" }));
        }

        [Test]
        public void PluQueriesFindOnlyWhatMatches()
        {
            var plu = new Data_Plu();
            plu.Add(Data_Plu.Values(new object[] { "1", "Green Tea", "3", "1", "111", "3", "1", "1", "1" }));
            plu.Add(Data_Plu.Values(new object[] { "2", "Coffee", "4", "2", "222", "4", "1", "1", "1" }));
            plu.Add(Data_Plu.Values(new object[] { "3", "Black Tea", "3", "2", "333", "3", "1", "1", "1" }));
            // Load returns the PLU columns in exactly this order.
            Assert.AreEqual(new[] { "PluID", "PluName", "PluPrice", "OwnerDep", "BarCode", "VipPrice", "Store", "SafeStore", "CostPrice" },
                Array.ConvertAll(Rows(plu.Load()).Columns.Cast(), c => c.ColumnName));
            // Search does not look at OwnerDep: PLU 3 is in department 2, yet Search("2") finds
            // only PLU 2, through its ID and its barcode "222". "Tea" matches two names, "333" one
            // barcode, and "Juice" nothing, while SearchByDep(2) returns 2 and 3.
            Assert.AreEqual(new long[] { 2 }, Ids(plu.Search("2")));
            Assert.AreEqual(new long[] { 1, 3 }, Ids(plu.Search("Tea")));
            Assert.AreEqual(new long[] { 3 }, Ids(plu.Search("333")));
            Assert.AreEqual(new long[0], Ids(plu.Search("Juice")));
            Assert.AreEqual(new long[] { 2, 3 }, Ids(plu.SearchByDep(2)));
        }

        /// <summary>
        /// Reads column 0, the ID, of each row as a long, in the order the rows come back.
        /// </summary>
        private static long[] Ids(DataSet found)
        {
            var ids = new List<long>();
            foreach (DataRow row in Rows(found).Rows)
                ids.Add((long)row[0]);
            return ids.ToArray();
        }

        [Test]
        public void ItemReportNarrowsByItemAndDates()
        {
            var report = new Rep_Itemqtyamt();
            report.Add(new Rep_Itemqtyamt { ItemID = 1, Name = "Tea", ItemQty = 1, ItemAmt = 3, Dt = new DateTime(2020, 6, 1, 9, 0, 0) });
            // The same item and date again replaces its row.
            report.Add(new Rep_Itemqtyamt { ItemID = 1, Name = "Tea", ItemQty = 2, ItemAmt = 6, Dt = new DateTime(2020, 6, 1, 9, 0, 0) });
            // Cake gets the current time; the UPDATE below moves it to 10:00 on 2020-05-01.
            report.Add(new Rep_Itemqtyamt { ItemID = 2, Name = "Cake", ItemQty = 1, ItemAmt = 5 });
            // The date string is passed as the value for the ? placeholder.
            LinkAccess.EditDatabase("UPDATE [rep_Itemqtyamt] SET [Time] = ? WHERE [ItemID] = 2", "2020-05-01 10:00:00");
            LinkAccess.Close();
            DataTable rows = Rows(report.Load());
            // The call is Narrow(rows, name, from, to); an empty name and two nulls keep every
            // row.
            Assert.AreEqual(2, SearchRep.Narrow(rows, "", null, null).Rows.Count);
            Assert.AreEqual("Tea", SearchRep.Narrow(rows, "Tea", null, null).Rows[0]["ItemName"]);
            // Tea is dated 2020-06-01, which is after the upper bound of 2020-05-01, so no row is
            // left.
            Assert.AreEqual(0, SearchRep.Narrow(rows, "Tea", null, new DateTime(2020, 5, 1)).Rows.Count);
            // The bounds are both 2020-05-01 at 00:00, yet Cake at 10:00 that day is kept, so the
            // upper bound covers its whole day.
            DataTable day = SearchRep.Narrow(rows, "", new DateTime(2020, 5, 1), new DateTime(2020, 5, 1));
            Assert.AreEqual(1, day.Rows.Count);
            Assert.AreEqual("Cake", day.Rows[0]["ItemName"]);
            // Tea's amount is 6, from the second Add that replaced the first.
            Assert.AreEqual(6.0, SearchRep.Narrow(rows, "Tea", null, null).Rows[0]["ItemAmt"]);

            // Amounts go into the SQL with a point, also where the culture writes a comma.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes 7.5 as "7,5", which is the case the Add must cope with.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.IsTrue(new Data_TimeRep().Add(new Data_TimeRep { TimeBegin = 9, BillCount = 2, ActualAmount = 7.5 }));
            }
            finally
            {
                // The old culture is restored even if the Add throws, so the tests that follow run
                // unaffected.
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.AreEqual(7.5, Rows(new Data_TimeRep().Load()).Rows[0]["ActualAmount"]);
        }

        [Test]
        public void ImportStoresEveryRowAfterTheHeader()
        {
            var sheet = new List<List<object>>
            {
                new List<object> { "PluID", "PluName", "PluPrice", "OwnerDep", "BarCode", "VipPrice", "Store", "SafeStore", "CostPrice" },
                new List<object> { 1.0, "Tea", 3.0, 1.0, "111", 3.0, 1.0, 1.0, 1.0 },
                new List<object> { 2.0, "Cake", 5.0, 1.0, "222", 5.0, 1.0, 1.0, 1.0 }
            };
            // The first argument chooses the target, 0 for PLUs and 1 for shortcuts; the header
            // row is skipped, so 2 of the 3 rows are stored and counted.
            Assert.AreEqual(2, FrmImPort.Import(0, sheet));
            Assert.AreEqual(2, Rows(new Data_Plu().Load()).Rows.Count);
            Assert.AreEqual(2, FrmImPort.Import(1, sheet));
            Assert.AreEqual("Cake", Rows(new Data_Shortcut().Load()).Rows[1]["PluName"]);
        }

        [Test]
        public void BackupRestoreAndClear()
        {
            new Data_Clerk().Add(4, "Bo", "pw");
            // The backup is written into a new temp folder of its own.
            string backup = Path.Combine(StandIn.NewFolder(), "c10.bak");
            Assert.IsTrue(DataBase.BackUp(backup));
            new Data_Clerk().Add(5, "Cy", "pw");
            // ReStore brings back the state at BackUp time, so clerk 5, added later, is gone and
            // one clerk remains.
            Assert.IsTrue(DataBase.ReStore(backup));
            Assert.AreEqual(1, Rows(new Data_Clerk().Load()).Rows.Count);
            // BackUp returns false when it cannot write the target path.
            Assert.IsFalse(DataBase.BackUp("/proc/c10.bak"));

            new Data_ToGive().Add(5);
            new Rep_Cashier().Add(new Rep_Cashier { CashierID = 1, CashierName = "Bo" });
            new Data_Mem().Add(new Data_Mem { ID = 1, Name = "Li", VipCode = "" });
            // Clear empties the clerks, the cashier report, the members and the ToGive value, as
            // the asserts below check.
            Assert.IsTrue(DataBase.Clear());
            Assert.IsTrue(new Data_Clerk().CheckEmpty());
            Assert.AreEqual(0, Rows(new Rep_Cashier().Load()).Rows.Count);
            Assert.AreEqual(0, Rows(new Data_Mem().Load()).Rows.Count);
            Assert.AreEqual(0, new Data_ToGive().load());
        }
    }

    internal static class Columns
    {
        /// <summary>
        /// Copies the columns into a new array in collection order; it is called as columns.Cast().
        /// </summary>
        public static DataColumn[] Cast(this DataColumnCollection columns)
        {
            var array = new DataColumn[columns.Count];
            columns.CopyTo(array, 0);
            return array;
        }
    }
}
