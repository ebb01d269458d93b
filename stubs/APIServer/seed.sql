-- The least data to log in and try every job. Passwords are stored as the client's sign of
-- account number and password: the main account C001 and the sub-account C001-01 both use 123456.
INSERT INTO Customer (CustomerId, CustomerName, CompanyName, Password, IsAdmin, Contact, Phone)
  VALUES ('C001', '第一中学', '第一中学', '82bc533f5ee7e325a904c010b752dbb7', 1, '王老师', '13800000001');
INSERT INTO CustomerAddress (CustomerId, Address, MaxNum) VALUES ('C001', '第一食堂', 1000), ('C001', '第二食堂', 500);
INSERT INTO CustomerUser (CustomerId, AddressUserNo, Phone, UserName, Password, IsEnable, Remark)
  VALUES ('C001', 'C001-01', '13800000002', '李师傅', '2206876fe46b1ad996e9ba845983de78', 1, '第一食堂管理员');
INSERT INTO CustomerUserAddress (CustomerUserId, Address) VALUES (1, '第一食堂');
INSERT INTO Supply (SupplyId, SupplyName, Contact, Phone, CertificateNo)
  VALUES ('S001', '绿源蔬菜配送', '张三', '13900000001', '91330000000000001A'),
         ('S002', '鲜丰肉类供应', '赵四', '13900000002', '91330000000000002B');
INSERT INTO SupplyCustomer (SupplyId, CustomerId) VALUES ('S001', 'C001'), ('S002', 'C001');
INSERT INTO SupplyProduct (SupplyId, Category, ProductName, ProductDesc, Grade, ShelfLife, Unit, UnitPrice, CheckInfo, Warehouse) VALUES
  ('S001', '蔬菜类', '青菜', '本地', '一级', '3', '斤', 2.5, '合格', '蔬菜库'), ('S001', '蔬菜类', '土豆', '本地', '一级', '30', '斤', 1.5, '合格', '蔬菜库'),
  ('S001', '蔬菜类', '西红柿', '本地', '一级', '7', '斤', 4, '合格', '蔬菜库'), ('S001', '粮油类', '大米', '五常', '一级', '365', '袋', 120, '合格', '干货库'),
  ('S002', '肉类', '猪肉', '本地', '一级', '2', '斤', 15, '合格', '冷库'), ('S002', '肉类', '牛肉', '内蒙', '一级', '3', '斤', 38, '合格', '冷库'),
  ('S002', '禽蛋类', '鸡蛋', '本地', '一级', '20', '箱', 90, '合格', '冷库');
INSERT INTO Options (CustomerId, CustomerAddress, Name, Data) VALUES
  ('C001', '第一食堂', 'txtBreakfastNum', '300'), ('C001', '第一食堂', 'txtLunchNum', '800'),
  ('C001', '第一食堂', 'txtDinnerNum', '300'), ('C001', '第一食堂', 'txtAMPastryNum', '0'),
  ('C001', '第一食堂', 'txtPMPastryNum', '0'), ('C001', '第一食堂', 'txtBreakfastAmount', '3.00'),
  ('C001', '第一食堂', 'txtLunchAmount', '8.00'), ('C001', '第一食堂', 'txtDinnerAmount', '6.00'),
  ('C001', '第一食堂', 'txtAMPastryAmount', '0.00'), ('C001', '第一食堂', 'txtPMPastryAmount', '0.00'),
  ('C001', '第一食堂', 'cmbCategorySplit', '否'), ('C001', '第一食堂', 'txtBDate', ''), ('C001', '第一食堂', 'txtEDate', '');
-- A confirmed receipt of 第一食堂 (its lines are in stock) and the supplier's change notice of it.
INSERT INTO Receipt (ReceiptId, PurchaseId, ReceiptDate, Type, CustomerId, CustomerAddress, SupplyId, SupplyName, Contact, Phone,
    IsCompleted, CompletedTime, IsPrint, PaymentName, UserNo, UserName, InputTime)
  VALUES ('P202612010001', 'N000001', '2026-12-01 00:00:00', '定点采购', 'C001', '第一食堂', 'S001', '绿源蔬菜配送', '张三', '13900000001',
    1, '2026-12-01 10:00:00', 1, '转账', 'C001', '第一中学', '2026-12-01 09:00:00');
INSERT INTO ReceiptDetail (ReceiptId, Category, ProductName, ProductDesc, Grade, ProductionDate, ShelfLife, Unit, UnitPrice, Quantity, Amount, CheckInfo)
  VALUES ('P202612010001', '蔬菜类', '青菜', '本地', '一级', '2026-12-01 00:00:00', '3', '斤', 2.5, 40, 100, '合格'),
         ('P202612010001', '粮油类', '大米', '五常', '一级', '2026-11-20 00:00:00', '365', '袋', 120, 5, 600, '合格'),
         ('P202612010001', '肉类', '猪肉', '本地', '一级', '2026-12-01 00:00:00', '2', '斤', 15, 20, 300, '合格');
INSERT INTO Stock (BillId, BillType, BillDate, ReceiptId, PurchaseId, CustomerId, CustomerAddress, Category, ProductName, ProductDesc, Grade, ProductionDate, ShelfLife, Unit, UnitPrice, Quantity, Amount)
  SELECT d.ReceiptId, '仓库入库', r.ReceiptDate, d.ReceiptId, r.PurchaseId, r.CustomerId, r.CustomerAddress, d.Category, d.ProductName, d.ProductDesc, d.Grade,
         d.ProductionDate, d.ShelfLife, d.Unit, d.UnitPrice, d.Quantity, d.Amount FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId;
INSERT INTO ReceiptLog (ReceiptId, PurchaseId, SupplyId, CustomerId, CustomerAddress, UserNo, UserName, InputTime, SupplyIsRead, CustomerIsRead, LogDesc)
  VALUES ('P202612010001', 'N000001', 'S001', 'C001', '第一食堂', 'S001', '张三', '2026-12-02 08:30:00', 1, 0, '青菜数量由 35 改为 40');
-- A dish of 第一食堂 and the weekly menu that serves it for lunch on Monday 2026-12-14 (issue notes take its ingredients from stock).
INSERT INTO CustomerMenu (CustomerId, CustomerAddress, MenuName, UserName) VALUES ('C001', '第一食堂', '青菜炒肉', '张三');
INSERT INTO CustomerMenuDetail (MenuId, Category, ProductName, Unit, Quantity, UnitPrice, Amount)
  SELECT Id, '蔬菜类', '青菜', '斤', 0.2, 2.5, 0.5 FROM CustomerMenu WHERE MenuName = '青菜炒肉'
  UNION ALL SELECT Id, '肉类', '猪肉', '斤', 0.1, 15, 1.5 FROM CustomerMenu WHERE MenuName = '青菜炒肉';
INSERT INTO CustomerWeekMenu (WeekMenuId, CustomerId, CustomerAddress, Year, Season, WeekNO, BDate, EDate, UserName)
  VALUES ('W2026121401', 'C001', '第一食堂', 2026, '秋', 51, '2026-12-14 00:00:00', '2026-12-20 00:00:00', '张三');
INSERT INTO CustomerWeekMenuDetail (WeekMenuId, DayOfWeek, MenuDate, Lunch) VALUES ('W2026121401', '一', '2026-12-14 00:00:00', '青菜炒肉');
