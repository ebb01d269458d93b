// Part of the stand-in for the server behind APIService.asmx.
using System.Data;

namespace APIServer;

/// <summary>Sub-accounts, password, system log, options, unit conversion, categories, leading group.</summary>
public partial class APIService
{
    /// <summary>"全部" (all) and "" both mean no address filter.</summary>
    static string All(string value) => value == null || value == "全部" ? "" : value;

    /// <summary>Changes the password of the main account (isMain) or of a sub-account; "ok" or the reason it was refused.</summary>
    public string UpdateCustomerPwd(string userNo, string oldPwd, string newPwd, bool isMain)
    {
        string table = isMain ? "Customer" : "CustomerUser", key = isMain ? "CustomerId" : "AddressUserNo";
        int n = Db.Execute($"UPDATE {table} SET Password = @p0 WHERE {key} = @p1 AND Password = @p2", Sign(userNo, newPwd), userNo, Sign(userNo, oldPwd));
        return n == 1 ? "ok" : "旧密码不正确!";
    }

    public DataSet CustomerUser_Query(string customerId, string customerAddress)
    {
        string addr = All(customerAddress);
        var users = Db.Query(@"SELECT 0 AS 选择, u.CustomerUserId, u.AddressUserNo, c.CustomerName, u.Phone, u.UserName, u.IsEnable, u.Remark
            FROM CustomerUser u LEFT JOIN Customer c ON c.CustomerId = u.CustomerId
            WHERE u.CustomerId = @p0 AND (@p1 = '' OR EXISTS (SELECT 1 FROM CustomerUserAddress a WHERE a.CustomerUserId = u.CustomerUserId AND a.Address = @p1))
            ORDER BY u.CustomerUserId", customerId, addr);
        var addresses = Db.Query(@"SELECT a.Id, a.CustomerUserId, a.Address FROM CustomerUserAddress a JOIN CustomerUser u ON u.CustomerUserId = a.CustomerUserId
            WHERE u.CustomerId = @p0 ORDER BY a.Id", customerId);
        return Db.Set(users.Named("CustomerUser"), addresses.Named("CustomerUserAddress"));
    }

    /// <summary>One sub-account (without its password) and its addresses.</summary>
    public DataSet CustomerUser_QueryById(string customerUserId)
    {
        return Db.Set(Db.Query("SELECT CustomerUserId, CustomerId, AddressUserNo, UserName, Phone, IsEnable, Remark, '' AS Password FROM CustomerUser WHERE CustomerUserId = @p0", customerUserId).Named("CustomerUser"),
            Db.Query("SELECT Id, CustomerUserId, Address FROM CustomerUserAddress WHERE CustomerUserId = @p0 ORDER BY Id", customerUserId).Named("CustomerUserAddress"));
    }

    /// <summary>Adds a sub-account (table CustomerUser, its Password the client's sign) with its addresses; "ok" or the reason.</summary>
    public string CustomerUser_Add(XmlDataSet ds) => SaveCustomerUser(ds.Set, true);

    /// <summary>Changes a sub-account and replaces its addresses; an empty Password keeps the old one.</summary>
    public string CustomerUser_Update(XmlDataSet ds) => SaveCustomerUser(ds.Set, false);

    static string SaveCustomerUser(DataSet ds, bool add)
    {
        DataRow u = ds.Tables["CustomerUser"].Rows[0];
        string no = u["AddressUserNo"].ToString();
        long id = add ? 0 : Convert.ToInt64(u["CustomerUserId"]);
        bool taken = Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM CustomerUser WHERE AddressUserNo = @p0 AND CustomerUserId <> @p1", no, id)) > 0
            || Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Customer WHERE CustomerId = @p0", no)) > 0;
        if (taken) return "账号" + no + "已存在!";
        using var con = Db.Open();
        using var tx = con.BeginTransaction();
        object[] values = { u["CustomerId"], no, u["UserName"], u["Phone"], u["IsEnable"], u["Remark"] };
        if (add)
        {
            Db.Execute(con, tx, "INSERT INTO CustomerUser (CustomerId, AddressUserNo, UserName, Phone, IsEnable, Remark, Password) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                values.Append(u["Password"]).ToArray());
            id = Convert.ToInt64(Db.Query(con, tx, "SELECT last_insert_rowid() AS Id").Rows[0][0]);
        }
        else
        {
            Db.Execute(con, tx, "UPDATE CustomerUser SET CustomerId = @p0, AddressUserNo = @p1, UserName = @p2, Phone = @p3, IsEnable = @p4, Remark = @p5 WHERE CustomerUserId = @p6",
                values.Append(id).ToArray());
            if (u["Password"].ToString() != "") Db.Execute(con, tx, "UPDATE CustomerUser SET Password = @p0 WHERE CustomerUserId = @p1", u["Password"], id);
            Db.Execute(con, tx, "DELETE FROM CustomerUserAddress WHERE CustomerUserId = @p0", id);
        }
        foreach (DataRow a in ds.Tables["CustomerUserAddress"].Rows)
            Db.Execute(con, tx, "INSERT INTO CustomerUserAddress (CustomerUserId, Address) VALUES (@p0, @p1)", id, a["Address"]);
        tx.Commit();
        return "ok";
    }

    public void CustomerUser_Delete(string customerUserId)
    {
        Db.Execute("DELETE FROM CustomerUserAddress WHERE CustomerUserId = @p0", customerUserId);
        Db.Execute("DELETE FROM CustomerUser WHERE CustomerUserId = @p0", customerUserId);
    }

    public void SysLog_Add(DataTable dt)
    {
        using var con = Db.Open();
        Db.Insert(con, null, "SysLog", dt, "Id");
    }

    /// <summary>The customer's log between two dates (yyyy-MM-dd, both days included; "" open), of a module and operation or 全部.</summary>
    public DataTable SysLog_Query(string customerId, string bDate, string eDate, string moduleName, string operation)
    {
        return Db.Query(@"SELECT Id, CustomerId, CreateTime, UserNo, UserName, ModuleName, Operation, Remark FROM SysLog
            WHERE CustomerId = @p0 AND (@p1 = '' OR CreateTime >= @p1) AND (@p2 = '' OR CreateTime < date(@p2, '+1 day'))
              AND (@p3 = '' OR ModuleName = @p3) AND (@p4 = '' OR Operation = @p4) ORDER BY CreateTime DESC, Id DESC",
            customerId, bDate ?? "", eDate ?? "", All(moduleName), All(operation)).Named("SysLog");
    }

    public DataSet SysLog_InitData()
    {
        return Db.Set(Db.Query("SELECT DISTINCT ModuleName FROM SysLog ORDER BY ModuleName").Named("Module"),
            Db.Query("SELECT DISTINCT Operation FROM SysLog ORDER BY Operation").Named("Operation"));
    }

    public DataTable GetOptions(string customerId, string customerAddress)
    {
        return Db.Query("SELECT Name, Data FROM Options WHERE CustomerId = @p0 AND CustomerAddress = @p1 ORDER BY Id", customerId, customerAddress).Named("Options");
    }

    public string GetOptionByName(string customerId, string customerAddress, string name)
    {
        return Db.Scalar("SELECT Data FROM Options WHERE CustomerId = @p0 AND CustomerAddress = @p1 AND Name = @p2", customerId, customerAddress, name) as string ?? "";
    }

    /// <summary>Replaces the options of the customer's address with the rows sent (Name, Data).</summary>
    public void AddOptions(string customerId, string customerAddress, DataTable dt)
    {
        using var con = Db.Open();
        using var tx = con.BeginTransaction();
        Db.Execute(con, tx, "DELETE FROM Options WHERE CustomerId = @p0 AND CustomerAddress = @p1", customerId, customerAddress);
        foreach (DataRow r in dt.Rows)
            Db.Execute(con, tx, "INSERT INTO Options (CustomerId, CustomerAddress, Name, Data) VALUES (@p0, @p1, @p2, @p3)", customerId, customerAddress, r["Name"], r["Data"]);
        tx.Commit();
    }

    /// <summary>The units that products bought at the address convert to, by product name (part of it).</summary>
    public DataTable UnitConver_Query(string productName, string customerId, string customerAddress)
    {
        return Db.Query(@"SELECT 0 AS 选择, CustomerId, CustomerAddress, ProductName, Grade, PurchaseUnit, Unit, Rate FROM UnitConver
            WHERE CustomerId = @p0 AND (@p1 = '' OR CustomerAddress = @p1) AND ProductName LIKE '%' || @p2 || '%' ORDER BY ProductName, Grade",
            customerId, All(customerAddress), productName ?? "").Named("UnitConver");
    }

    /// <summary>Stores the edited use units and rates of the rows sent.</summary>
    public void UnitConver_Save(DataTable dt, string customerId, string customerAddress, string productName)
    {
        using var con = Db.Open();
        using var tx = con.BeginTransaction();
        foreach (DataRow r in dt.Rows)
            Db.Execute(con, tx, "UPDATE UnitConver SET Unit = @p0, Rate = @p1 WHERE CustomerId = @p2 AND CustomerAddress = @p3 AND ProductName = @p4 AND IFNULL(Grade, '') = IFNULL(@p5, '')",
                r["Unit"], r["Rate"], customerId, r["CustomerAddress"], r["ProductName"], r["Grade"]);
        tx.Commit();
    }

    /// <summary>Adds a conversion (one row: CustomerId, CustomerAddress, ProductName, Grade, PurchaseUnit, Unit, Rate); "ok" or the reason.</summary>
    public string UnitConver_Add(DataTable dt)
    {
        DataRow r = dt.Rows[0];
        if (Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM UnitConver WHERE CustomerId = @p0 AND CustomerAddress = @p1 AND ProductName = @p2 AND IFNULL(Grade, '') = IFNULL(@p3, '')",
            r["CustomerId"], r["CustomerAddress"], r["ProductName"], r["Grade"])) > 0)
            return "该商品已有单位转换!";
        using var con = Db.Open();
        Db.Insert(con, null, "UnitConver", dt, "Id");
        return "ok";
    }

    public void UnitConver_Delete(DataTable dt, string customerId, string customerAddress)
    {
        foreach (DataRow r in dt.Rows)
            Db.Execute("DELETE FROM UnitConver WHERE CustomerId = @p0 AND CustomerAddress = @p1 AND ProductName = @p2 AND IFNULL(Grade, '') = IFNULL(@p3, '')",
                customerId, r["CustomerAddress"], r["ProductName"], r["Grade"]);
    }

    /// <summary>Products received at the address that have no conversion and were not taken off this list.</summary>
    public DataTable DelUnitConver_Query(string customerId, string customerAddress)
    {
        return Db.Query(@"SELECT DISTINCT 0 AS 选择, r.CustomerAddress, d.ProductName, IFNULL(d.Grade, '') AS Grade, d.Unit AS PurchaseUnit
            FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId
            WHERE r.CustomerId = @p0 AND (@p1 = '' OR r.CustomerAddress = @p1)
              AND NOT EXISTS (SELECT 1 FROM UnitConver u WHERE u.CustomerId = r.CustomerId AND u.CustomerAddress = r.CustomerAddress AND u.ProductName = d.ProductName AND IFNULL(u.Grade, '') = IFNULL(d.Grade, ''))
              AND NOT EXISTS (SELECT 1 FROM DelUnitConver x WHERE x.CustomerId = r.CustomerId AND x.CustomerAddress = r.CustomerAddress AND x.ProductName = d.ProductName AND IFNULL(x.Grade, '') = IFNULL(d.Grade, ''))
            ORDER BY r.CustomerAddress, d.ProductName", customerId, All(customerAddress)).Named("DelUnitConver");
    }

    /// <summary>Takes the rows sent off the list of products to convert.</summary>
    public void DelUnitConver_Delete(DataTable dt, string customerId, string customerAddress)
    {
        foreach (DataRow r in dt.Rows)
            Db.Execute("INSERT INTO DelUnitConver (CustomerId, CustomerAddress, ProductName, Grade) VALUES (@p0, @p1, @p2, @p3)",
                customerId, r["CustomerAddress"], r["ProductName"], r["Grade"]);
    }

    /// <summary>
    /// Each product and category pair that the customer's receipts use, ordered by product, so a product
    /// filed under two categories shows on neighbouring rows.
    /// </summary>
    public DataTable CustomerCategory_Query(string customerId, string productName)
    {
        return Db.Query(@"SELECT c.Id, @p0 AS CustomerId, p.ProductName, p.Category, c.UpdateUser, c.UpdateTime
            FROM (SELECT DISTINCT d.ProductName, d.Category FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId WHERE r.CustomerId = @p0) p
            LEFT JOIN CustomerCategory c ON c.CustomerId = @p0 AND c.ProductName = p.ProductName AND c.Category = p.Category
            WHERE p.ProductName LIKE '%' || @p1 || '%' ORDER BY p.ProductName, p.Category", customerId, productName ?? "").Named("CustomerCategory");
    }

    /// <summary>The categories the customer uses.</summary>
    public DataTable CustomerCategory_GetCategory(string customerId)
    {
        return Db.Query(@"SELECT DISTINCT d.Category FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId
            WHERE r.CustomerId = @p0 AND IFNULL(d.Category, '') <> '' ORDER BY d.Category", customerId).Named("Category");
    }

    /// <summary>Files a product under one category in all the customer's documents and stock, and records who did it.</summary>
    public void CustomerCategory_Update(string customerId, string productName, string category, string userName)
    {
        using var con = Db.Open();
        using var tx = con.BeginTransaction();
        foreach (var (table, key) in new[] { ("ReceiptDetail", "ReceiptId"), ("DeliveryDetail", "DeliveryId"), ("LossesDetail", "LossesId"), ("StockBalanceDetail", "BalanceId") })
        {
            string master = table.Replace("Detail", "");
            Db.Execute(con, tx, $"UPDATE {table} SET Category = @p0 WHERE ProductName = @p1 AND {key} IN (SELECT {key} FROM {master} WHERE CustomerId = @p2)", category, productName, customerId);
        }
        Db.Execute(con, tx, "UPDATE Stock SET Category = @p0 WHERE ProductName = @p1 AND CustomerId = @p2", category, productName, customerId);
        Db.Execute(con, tx, "DELETE FROM CustomerCategory WHERE CustomerId = @p0 AND ProductName = @p1", customerId, productName);
        Db.Execute(con, tx, "INSERT INTO CustomerCategory (CustomerId, ProductName, Category, UpdateUser, UpdateTime) VALUES (@p0, @p1, @p2, @p3, @p4)",
            customerId, productName, category, userName, DateTime.Now);
        tx.Commit();
    }

    public DataTable LeadingGroup_Query(string customerId, string customerAddress)
    {
        return Db.Query("SELECT 0 AS 选择, Id, CustomerAddress, Name, Post, Phone, Remark FROM LeadingGroup WHERE CustomerId = @p0 AND (@p1 = '' OR CustomerAddress = @p1) ORDER BY CustomerAddress, Id",
            customerId, All(customerAddress)).Named("LeadingGroup");
    }

    public DataTable LeadingGroup_QueryById(string id)
    {
        return Db.Query("SELECT * FROM LeadingGroup WHERE Id = @p0", id).Named("LeadingGroup");
    }

    public void LeadingGroup_Add(DataTable dt)
    {
        using var con = Db.Open();
        Db.Insert(con, null, "LeadingGroup", dt, "Id");
    }

    public void LeadingGroup_Update(DataTable dt)
    {
        DataRow r = dt.Rows[0];
        Db.Execute("UPDATE LeadingGroup SET CustomerAddress = @p0, Name = @p1, Post = @p2, Phone = @p3, Remark = @p4 WHERE Id = @p5",
            r["CustomerAddress"], r["Name"], r["Post"], r["Phone"], r["Remark"], r["Id"]);
    }

    public void LeadingGroup_Delete(string id) => Db.Execute("DELETE FROM LeadingGroup WHERE Id = @p0", id);
}
