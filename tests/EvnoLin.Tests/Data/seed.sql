-- The tests' own data: a canteen account with two addresses and a sub-account (passwords 123456,
-- stored as the client's sign), and a supplier.
INSERT INTO Customer (CustomerId, CustomerName, CompanyName, Password, IsAdmin)
  VALUES ('T001', '测试中学', '测试中学', '77b6ac5c2d89a3b262b002934695ddc8', 1);
INSERT INTO CustomerAddress (CustomerId, Address, MaxNum) VALUES ('T001', '一号食堂', 800), ('T001', '二号食堂', 0);
INSERT INTO CustomerUser (CustomerId, AddressUserNo, Phone, UserName, Password, IsEnable)
  VALUES ('T001', 'T001-A', '13700000000', '食堂甲', '78f09692df12bc53e8bc2fd627b7ea7c', 1);
INSERT INTO CustomerUserAddress (CustomerUserId, Address) VALUES (1, '一号食堂');
INSERT INTO Supply (SupplyId, SupplyName, Contact, Phone) VALUES ('TS01', '测试供应商', '钱五', '13600000000');
INSERT INTO SupplyCustomer (SupplyId, CustomerId) VALUES ('TS01', 'T001');
