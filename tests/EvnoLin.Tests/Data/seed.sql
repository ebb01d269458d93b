-- The tests' own data: a canteen account with two addresses and a sub-account (passwords 123456,
-- stored as the client's sign), and a supplier.
INSERT INTO Customer (CustomerId, CustomerName, CompanyName, Password, IsAdmin)
  VALUES ('T001', '测试中学', '测试中学', '77b6ac5c2d89a3b262b002934695ddc8', 1);
INSERT INTO CustomerAddress (CustomerId, Address, MaxNum) VALUES ('T001', '一号食堂', 800), ('T001', '二号食堂', 0);
INSERT INTO CustomerUser (CustomerId, AddressUserNo, Phone, UserName, Password, IsEnable)
  VALUES ('T001', 'T001-A', '13700000000', '食堂甲', '78f09692df12bc53e8bc2fd627b7ea7c', 1);
INSERT INTO CustomerUserAddress (CustomerUserId, Address) VALUES (1, '一号食堂');
INSERT INTO Supply (SupplyId, SupplyName, Contact, Phone, CertificateNo) VALUES ('TS01', '测试供应商', '钱五', '13600000000', '91TEST0000000001');
INSERT INTO SupplyCustomer (SupplyId, CustomerId) VALUES ('TS01', 'T001');

-- A second account whose password the password test changes.
INSERT INTO Customer (CustomerId, CustomerName, CompanyName, Password, IsAdmin) VALUES ('T002', '测试小学', '测试小学', 'f7d97ba99b35988780f646c56bd1a08e', 1);
INSERT INTO CustomerAddress (CustomerId, Address, MaxNum) VALUES ('T002', '三号食堂', 100);
-- Receipts of 一号食堂: 土豆 filed under two categories, 鸡蛋 bought by the box.
INSERT INTO Receipt (ReceiptId, PurchaseId, ReceiptDate, Type, CustomerId, CustomerAddress, SupplyId, SupplyName, IsCompleted, IsPrint, InputTime)
  VALUES ('P202611010001', 'N100001', '2026-11-01 00:00:00', '定点采购', 'T001', '一号食堂', 'TS01', '测试供应商', 1, 1, '2026-11-01 09:00:00'),
         ('P202611020001', 'N100002', '2026-11-02 00:00:00', '定点采购', 'T001', '一号食堂', 'TS01', '测试供应商', 1, 1, '2026-11-02 09:00:00');
INSERT INTO ReceiptDetail (ReceiptId, Category, ProductName, ProductDesc, Grade, ProductionDate, ShelfLife, Unit, UnitPrice, Quantity, Amount)
  VALUES ('P202611010001', '蔬菜类', '土豆', '本地', '一级', '2026-11-01 00:00:00', '30', '斤', 1.5, 100, 150),
         ('P202611010001', '禽蛋类', '鸡蛋', '本地', '一级', '2026-11-01 00:00:00', '20', '箱', 90, 2, 180),
         ('P202611020001', '根茎类', '土豆', '本地', '一级', '2026-11-02 00:00:00', '30', '斤', 1.6, 50, 80);
-- Nine lots of 白菜 (one a production day) bought on 2026-11-03.
INSERT INTO Receipt (ReceiptId, PurchaseId, ReceiptDate, Type, CustomerId, CustomerAddress, SupplyId, SupplyName, IsCompleted, IsPrint, InputTime)
  VALUES ('P202611030001', 'N100003', '2026-11-03 00:00:00', '定点采购', 'T001', '一号食堂', 'TS01', '测试供应商', 1, 1, '2026-11-03 09:00:00');
INSERT INTO ReceiptDetail (ReceiptId, Category, ProductName, ProductDesc, Grade, ProductionDate, ShelfLife, Unit, UnitPrice, Quantity, Amount)
  WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 9)
  SELECT 'P202611030001', '蔬菜类', '白菜', '本地', '一级', date('2026-10-20', '+' || i || ' days'), '10', '斤', 1, 5, 5 FROM n;
-- The confirmed receipts' lines are in stock, as 入库确认 puts them.
INSERT INTO Stock (BillId, BillType, BillDate, ReceiptId, PurchaseId, CustomerId, CustomerAddress, Category, ProductName, ProductDesc, Grade, ProductionDate, ShelfLife, Unit, UnitPrice, Quantity, Amount)
  SELECT r.ReceiptId, '仓库入库', r.ReceiptDate, r.ReceiptId, r.PurchaseId, r.CustomerId, r.CustomerAddress, d.Category, d.ProductName, d.ProductDesc, d.Grade,
    d.ProductionDate, d.ShelfLife, d.Unit, d.UnitPrice, d.Quantity, d.Amount FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId;
-- Two unread change notices of 一号食堂 and one already read.
INSERT INTO ReceiptLog (ReceiptId, PurchaseId, SupplyId, CustomerId, CustomerAddress, UserNo, UserName, InputTime, SupplyIsRead, CustomerIsRead, LogDesc)
  VALUES ('P202611010001', 'N100001', 'TS01', 'T001', '一号食堂', 'TS01', '钱五', '2026-11-03 08:00:00', 1, 0, '土豆数量由 90 改为 100'),
         ('P202611020001', 'N100002', 'TS01', 'T001', '一号食堂', 'TS01', '钱五', '2026-11-03 09:00:00', 1, 0, '土豆价格由 1.5 改为 1.6'),
         ('P202611020001', 'N100002', 'TS01', 'T001', '一号食堂', 'TS01', '钱五', '2026-11-02 10:00:00', 1, 1, '新增备注');
-- What the test supplier offers, for new receipts.
INSERT INTO SupplyProduct (SupplyId, Category, ProductName, ProductDesc, Grade, ShelfLife, Unit, UnitPrice, CheckInfo, Warehouse)
  VALUES ('TS01', '蔬菜类', '冬瓜', '本地', '一级', '15', '斤', 1.2, '合格', '蔬菜库'),
         ('TS01', '肉类', '羊肉', '内蒙', '一级', '3', '斤', 40, '合格', '冷库');
-- A known supplier that does not supply the test canteen yet (for the supplier check request).
INSERT INTO Supply (SupplyId, SupplyName, Contact, Phone, CertificateNo) VALUES ('TS02', '新鲜水产', '孙六', '13600000001', '91TEST0000000002');
-- A dish of 一号食堂 (0.1 斤 of 土豆 a person) on the weekly menu of 2026-11-05 for lunch and dinner and of 2026-11-06 for lunch.
INSERT INTO CustomerMenu (CustomerId, CustomerAddress, MenuName) VALUES ('T001', '一号食堂', '土豆丝');
INSERT INTO CustomerMenuDetail (MenuId, Category, ProductName, Unit, Quantity, UnitPrice, Amount) SELECT Id, '蔬菜类', '土豆', '斤', 0.1, 1.6, 0.16 FROM CustomerMenu WHERE MenuName = '土豆丝';
INSERT INTO CustomerWeekMenu (WeekMenuId, CustomerId, CustomerAddress, Year, Season, WeekNO, BDate, EDate)
  VALUES ('W2026110201', 'T001', '一号食堂', 2026, '秋', 45, '2026-11-05 00:00:00', '2026-11-06 00:00:00');
INSERT INTO CustomerWeekMenuDetail (WeekMenuId, DayOfWeek, MenuDate, Lunch, Dinner) VALUES ('W2026110201', '四', '2026-11-05 00:00:00', '土豆丝', '土豆丝'),
  ('W2026110201', '五', '2026-11-06 00:00:00', '土豆丝', '');
-- 一号食堂 serves lunch (at 8 元 a person) and dinner (no breakfast, no snacks).
INSERT INTO Options (CustomerId, CustomerAddress, Name, Data) VALUES ('T001', '一号食堂', 'txtBreakfastNum', '0'), ('T001', '一号食堂', 'txtLunchNum', '800'),
  ('T001', '一号食堂', 'txtDinnerNum', '600'), ('T001', '一号食堂', 'txtLunchAmount', '8.00');
-- Week 46: Monday's lunch is 土豆烧蛋 (two ingredients) and 土豆丝.
INSERT INTO CustomerMenu (CustomerId, CustomerAddress, MenuName) VALUES ('T001', '一号食堂', '土豆烧蛋');
INSERT INTO CustomerMenuDetail (MenuId, Category, ProductName, Unit, Quantity, UnitPrice, Amount)
  SELECT Id, '蔬菜类', '土豆', '斤', 0.1, 1.6, 0.16 FROM CustomerMenu WHERE MenuName = '土豆烧蛋'
  UNION ALL SELECT Id, '禽蛋类', '鸡蛋', '箱', 0.01, 90, 0.9 FROM CustomerMenu WHERE MenuName = '土豆烧蛋';
INSERT INTO CustomerWeekMenu (WeekMenuId, CustomerId, CustomerAddress, Year, Season, WeekNO, BDate, EDate)
  VALUES ('W2026110901', 'T001', '一号食堂', 2026, '秋', 46, '2026-11-09 00:00:00', '2026-11-09 00:00:00');
INSERT INTO CustomerWeekMenuDetail (WeekMenuId, DayOfWeek, MenuDate, Lunch) VALUES ('W2026110901', '一', '2026-11-09 00:00:00', '土豆烧蛋'),
  ('W2026110901', '一', '2026-11-09 00:00:00', '土豆丝');
-- Week 48: Monday's lunch is 冬瓜汤, of a product 测试供应商 offers.
INSERT INTO CustomerMenu (CustomerId, CustomerAddress, MenuName) VALUES ('T001', '一号食堂', '冬瓜汤');
INSERT INTO CustomerMenuDetail (MenuId, Category, ProductName, Unit, Quantity) SELECT Id, '蔬菜类', '冬瓜', '斤', 0.2 FROM CustomerMenu WHERE MenuName = '冬瓜汤';
INSERT INTO CustomerWeekMenu (WeekMenuId, CustomerId, CustomerAddress, Year, Season, WeekNO, BDate, EDate)
  VALUES ('W2026112301', 'T001', '一号食堂', 2026, '秋', 48, '2026-11-23 00:00:00', '2026-11-23 00:00:00');
INSERT INTO CustomerWeekMenuDetail (WeekMenuId, DayOfWeek, MenuDate, Lunch) VALUES ('W2026112301', '一', '2026-11-23 00:00:00', '冬瓜汤');
