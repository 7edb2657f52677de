-- The C10 database: every table the program names, in its plainest form.
CREATE TABLE data_Mem (memID INTEGER PRIMARY KEY, memName TEXT, memCode TEXT, memPoints INTEGER, memDeposit DOUBLE);
CREATE TABLE data_Taste (ID INTEGER PRIMARY KEY, TasteName TEXT);
CREATE TABLE Data_ToGive (ToGive INTEGER);
CREATE TABLE data_Shortcut (PluID INTEGER PRIMARY KEY, PluName TEXT, PluPrice DOUBLE, OwnerDep INTEGER, BarCode TEXT, VipPrice DOUBLE, Store REAL, SafeStore REAL, CostPrice DOUBLE);
CREATE TABLE Data_Dep (DepID INTEGER PRIMARY KEY, DepName TEXT);
CREATE TABLE data_TimeRep (编号 INTEGER PRIMARY KEY AUTOINCREMENT, TimeBegin INTEGER, BillCount INTEGER, ActualAmount DOUBLE, Time DATETIME DEFAULT (datetime('now', 'localtime')));
CREATE TABLE Rep_Cashier (编号 INTEGER PRIMARY KEY AUTOINCREMENT, CashierID INTEGER, CashierName TEXT, CashierQty REAL, CashierAmt DOUBLE, ReadTime DATETIME DEFAULT (datetime('now', 'localtime')));
CREATE TABLE rep_Itemqtyamt (编号 INTEGER PRIMARY KEY AUTOINCREMENT, ItemID INTEGER, ItemName TEXT, ItemQty REAL, ItemAmt DOUBLE, Time DATETIME DEFAULT (datetime('now', 'localtime')));
CREATE TABLE data_Plu (PluID INTEGER PRIMARY KEY, PluName TEXT, PluPrice DOUBLE, OwnerDep INTEGER, BarCode TEXT, VipPrice DOUBLE, Store REAL, SafeStore REAL, CostPrice DOUBLE);
CREATE TABLE data_Clerk (ClerkID INTEGER PRIMARY KEY, ClerkName TEXT, ClerkPwd TEXT);
CREATE TABLE data_Sale (SaleID INTEGER PRIMARY KEY, SaleName TEXT);
CREATE TABLE data_Disc (ID INTEGER PRIMARY KEY, Rate DOUBLE);
CREATE TABLE data_Increase (ID INTEGER PRIMARY KEY, Rate DOUBLE);
CREATE TABLE data_Title (ID INTEGER PRIMARY KEY, Title TEXT);
CREATE TABLE data_Tc (TcID INTEGER PRIMARY KEY, TcName TEXT, TcPrice DOUBLE);
