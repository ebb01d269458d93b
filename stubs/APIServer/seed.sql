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
INSERT INTO Options (CustomerId, CustomerAddress, Name, Data) VALUES
  ('C001', '第一食堂', 'txtBreakfastNum', '300'), ('C001', '第一食堂', 'txtLunchNum', '800'),
  ('C001', '第一食堂', 'txtDinnerNum', '300'), ('C001', '第一食堂', 'txtAMPastryNum', '0'),
  ('C001', '第一食堂', 'txtPMPastryNum', '0'), ('C001', '第一食堂', 'txtBreakfastAmount', '3.00'),
  ('C001', '第一食堂', 'txtLunchAmount', '8.00'), ('C001', '第一食堂', 'txtDinnerAmount', '6.00'),
  ('C001', '第一食堂', 'txtAMPastryAmount', '0.00'), ('C001', '第一食堂', 'txtPMPastryAmount', '0.00'),
  ('C001', '第一食堂', 'cmbCategorySplit', '否'), ('C001', '第一食堂', 'txtBDate', ''), ('C001', '第一食堂', 'txtEDate', '');
