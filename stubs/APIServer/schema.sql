-- Tables of the server stand-in, under the names the client uses. Declared types give the .NET
-- types the client reads: DECIMAL -> decimal, DATETIME -> DateTime, BIT -> bool, INT -> int.

CREATE TABLE Customer (
  CustomerId TEXT PRIMARY KEY, CustomerName TEXT, CompanyName TEXT, Password TEXT, IsAdmin BIT DEFAULT 1,
  Contact TEXT, Phone TEXT);
CREATE TABLE CustomerAddress (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, CustomerId TEXT, Address TEXT, MaxNum INT DEFAULT 0);
CREATE TABLE CustomerUser (
  CustomerUserId INTEGER PRIMARY KEY AUTOINCREMENT, CustomerId TEXT, AddressUserNo TEXT UNIQUE, Phone TEXT,
  UserName TEXT, Password TEXT, IsEnable BIT DEFAULT 1, Remark TEXT);
CREATE TABLE CustomerUserAddress (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, CustomerUserId INT, Address TEXT);
CREATE TABLE Supply (
  SupplyId TEXT PRIMARY KEY, SupplyName TEXT, Contact TEXT, Phone TEXT, CertificateNo TEXT, Password TEXT);
-- What a supplier offers: the product lists of the receipt form (定点采购) and a new line's defaults.
CREATE TABLE SupplyProduct (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, SupplyId TEXT, Category TEXT, ProductName TEXT, ProductDesc TEXT, Grade TEXT,
  ShelfLife TEXT, Unit TEXT, UnitPrice DECIMAL(18,2), CheckInfo TEXT, Warehouse TEXT);
-- Receipts whose reconciliation (对账) was asked for.
CREATE TABLE InvoiceApply (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, ReceiptId TEXT, Amount DECIMAL(18,2), AddressUserNo TEXT, ApplyTime DATETIME);
CREATE TABLE SupplyCustomer (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, SupplyId TEXT, CustomerId TEXT);
CREATE TABLE SupplyChecked (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, CustomerId TEXT, CertificateNo TEXT, SupplyName TEXT, Contact TEXT, Phone TEXT,
  IsChecked INT DEFAULT 0, CheckedUser TEXT, CheckTime DATETIME);
CREATE TABLE Options (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, CustomerId TEXT, CustomerAddress TEXT, Name TEXT, Data TEXT);
CREATE TABLE SysLog (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, CustomerId TEXT, CreateTime DATETIME, UserNo TEXT, UserName TEXT,
  ModuleName TEXT, Operation TEXT, Remark TEXT);

CREATE TABLE Receipt (
  ReceiptId TEXT PRIMARY KEY, PurchaseId TEXT, ReceiptDate DATETIME, Type TEXT, CustomerId TEXT, CustomerAddress TEXT,
  SupplyId TEXT, SupplyName TEXT, Contact TEXT, Phone TEXT, SupplyInfo TEXT, SupplyAddress TEXT,
  IsCompleted BIT DEFAULT 0, CompletedTime DATETIME, IsPrint BIT DEFAULT 0, PaymentName TEXT, UserNo TEXT, UserName TEXT,
  InputTime DATETIME, Remark TEXT, UpdateUserNo TEXT, UpdateUserName TEXT, UpdateTime DATETIME, InvoiceNo TEXT,
  InvoiceDate DATETIME, Warehouse TEXT, ApplyCount INT DEFAULT 0);
CREATE TABLE ReceiptDetail (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, ReceiptId TEXT, Category TEXT, ProductName TEXT, ProductDesc TEXT, Grade TEXT,
  ProductionDate DATETIME, ShelfLife TEXT, Unit TEXT, UnitPrice DECIMAL(18,2), Quantity DECIMAL(18,2),
  Amount DECIMAL(18,2), CheckInfo TEXT, Remark TEXT);
CREATE TABLE ReceiptLog (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, ReceiptId TEXT, PurchaseId TEXT, SupplyId TEXT, CustomerId TEXT,
  CustomerAddress TEXT, UserNo TEXT, UserName TEXT, InputTime DATETIME, SupplyIsRead INT DEFAULT 0,
  CustomerIsRead INT DEFAULT 0, LogDesc TEXT);
CREATE TABLE ApplyModify (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, ReceiptId TEXT, CustomerId TEXT, CustomerAddress TEXT, Reason TEXT,
  UserNo TEXT, UserName TEXT, InputTime DATETIME, IsHandled BIT DEFAULT 0);

CREATE TABLE Delivery (
  DeliveryId TEXT PRIMARY KEY, DeliveryDate DATETIME, CustomerId TEXT, CustomerAddress TEXT, IsPrint BIT DEFAULT 0,
  PrintDeliveryId TEXT, Remark TEXT, InputTime DATETIME, UserNo TEXT, UserName TEXT, UpdateTime DATETIME,
  UpdateUserNo TEXT, UpdateUserName TEXT);
CREATE TABLE DeliveryDetail (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, DeliveryId TEXT, Category TEXT, ProductName TEXT, ProductDesc TEXT, Grade TEXT,
  ProductionDate DATETIME, ShelfLife TEXT, Unit TEXT, UnitPrice DECIMAL(18,2), Quantity DECIMAL(18,2),
  Amount DECIMAL(18,2), CheckInfo TEXT, Remark TEXT, ReceiptId TEXT, PurchaseId TEXT);

CREATE TABLE Losses (
  LossesId TEXT PRIMARY KEY, LossesDete DATETIME, CustomerId TEXT, CustomerAddress TEXT, Remark TEXT,
  InputTime DATETIME, UserNo TEXT, UserName TEXT, UpdateTime DATETIME, UpdateUser TEXT);
CREATE TABLE LossesDetail (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, LossesId TEXT, Category TEXT, ProductName TEXT, ProductDesc TEXT, Grade TEXT,
  ProductionDate DATETIME, ShelfLife TEXT, Unit TEXT, UnitPrice DECIMAL(18,2), Quantity DECIMAL(18,2),
  Amount DECIMAL(18,2), Remark TEXT, ReceiptId TEXT);

CREATE TABLE StockBalance (
  BalanceId TEXT PRIMARY KEY, BalanceDate DATETIME, CustomerId TEXT, CustomerAddress TEXT, IsReCheck BIT DEFAULT 0,
  Remark TEXT, InputTime DATETIME, UserNo TEXT, UserName TEXT, ReCheckTime DATETIME, ReCheckUser TEXT);
CREATE TABLE StockBalanceDetail (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, BalanceId TEXT, Category TEXT, ProductName TEXT, ProductDesc TEXT, Grade TEXT,
  ProductionDate DATETIME, ShelfLife TEXT, Unit TEXT, UnitPrice DECIMAL(18,2), Quantity DECIMAL(18,2),
  Amount DECIMAL(18,2), Remark TEXT, ReceiptId TEXT, PurchaseId TEXT);

-- Stock moves: one row per document line; BillType names the document ('仓库入库', '仓库出库', '报损', '结存').
CREATE TABLE Stock (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, BillId TEXT, BillType TEXT, BillDate DATETIME, ReceiptId TEXT, PurchaseId TEXT,
  CustomerId TEXT, CustomerAddress TEXT, Category TEXT, ProductName TEXT, ProductDesc TEXT, Grade TEXT,
  ProductionDate DATETIME, ShelfLife TEXT, Unit TEXT, UnitPrice DECIMAL(18,2), Quantity DECIMAL(18,2),
  Amount DECIMAL(18,2));

CREATE TABLE BillPrintNum (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, CustomerId TEXT, CustomerAddress TEXT, BillType TEXT, StartNum INT, EndNum INT,
  UseNum INT DEFAULT 0, IsEnable BIT DEFAULT 1, UserName TEXT, InputTime DATETIME);
CREATE TABLE BillPrintNumDetail (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, BillPrintNumId INT, Num INT, BillId TEXT, Type TEXT, InputTime DATETIME);

CREATE TABLE UnitConver (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, CustomerId TEXT, CustomerAddress TEXT, ProductName TEXT, Grade TEXT,
  PurchaseUnit TEXT, Unit TEXT, Rate DECIMAL(18,4));
-- Products of an address that need no unit conversion (taken off the 未转换商品 list).
CREATE TABLE DelUnitConver (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, CustomerId TEXT, CustomerAddress TEXT, ProductName TEXT, Grade TEXT);
CREATE TABLE CustomerCategory (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, CustomerId TEXT, ProductName TEXT, Category TEXT, UpdateUser TEXT,
  UpdateTime DATETIME);
CREATE TABLE LeadingGroup (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, CustomerId TEXT, CustomerAddress TEXT, Name TEXT, Post TEXT, Phone TEXT,
  Remark TEXT);

CREATE TABLE CustomerMenu (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, CustomerId TEXT, CustomerAddress TEXT, MenuName TEXT, Remark TEXT,
  InputTime DATETIME, UserName TEXT);
CREATE TABLE CustomerMenuDetail (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, MenuId INT, Category TEXT, ProductCode TEXT, ProductName TEXT, Unit TEXT,
  Quantity DECIMAL(18,4), UnitPrice DECIMAL(18,2), Amount DECIMAL(18,2));
CREATE TABLE CustomerWeekMenu (
  WeekMenuId TEXT PRIMARY KEY, CustomerId TEXT, CustomerAddress TEXT, Year INT, Season TEXT, WeekNO INT,
  BDate DATETIME, EDate DATETIME, UserName TEXT, InputTime DATETIME, Remark TEXT);
CREATE TABLE CustomerWeekMenuDetail (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, WeekMenuId TEXT, DayOfWeek TEXT, MenuDate DATETIME, Breakfast TEXT,
  Lunch TEXT, Dinner TEXT, AMPastry TEXT, PMPastry TEXT, Remark TEXT);
CREATE TABLE PurchasePlan (
  WeekMenuId TEXT PRIMARY KEY, CustomerId TEXT, CustomerAddress TEXT, UserName TEXT, OrderState TEXT DEFAULT '未订货',
  InputTime DATETIME);
CREATE TABLE PurchasePlanDetail (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, WeekMenuId TEXT, ProductName TEXT, ProductDesc TEXT, Grade TEXT, Unit TEXT,
  UnitPrice DECIMAL(18,2), Dosage DECIMAL(18,2), Days INT, BEDate TEXT, SupplyName TEXT, Remark TEXT,
  Amount DECIMAL(18,2), SupplyId TEXT);

CREATE VIEW V_CustomerSupply AS
  SELECT sc.CustomerId, s.SupplyId, s.SupplyName, s.Contact, s.Phone FROM SupplyCustomer sc JOIN Supply s ON s.SupplyId = sc.SupplyId;
CREATE VIEW V_SpplyCustomer AS
  SELECT sc.SupplyId, c.CustomerId, c.CustomerName, c.CompanyName FROM SupplyCustomer sc JOIN Customer c ON c.CustomerId = sc.CustomerId;
CREATE VIEW V_CustomerWeekMenu AS
  SELECT w.*, c.CustomerName FROM CustomerWeekMenu w LEFT JOIN Customer c ON c.CustomerId = w.CustomerId;
