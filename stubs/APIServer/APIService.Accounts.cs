using System.Data;

namespace APIServer;

/// <summary>Sub-accounts, system log, options, unit conversion.</summary>
public partial class APIService
{
    /// <summary>"全部" (all) and "" both mean no address filter.</summary>
    static string All(string value) => value == null || value == "全部" ? "" : value;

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

    /// <summary>The units that products bought at the address convert to, by product name (part of it).</summary>
    public DataTable UnitConver_Query(string productName, string customerId, string customerAddress)
    {
        return Db.Query(@"SELECT 0 AS 选择, CustomerId, CustomerAddress, ProductName, Grade, PurchaseUnit, Unit, Rate FROM UnitConver
            WHERE CustomerId = @p0 AND (@p1 = '' OR CustomerAddress = @p1) AND ProductName LIKE '%' || @p2 || '%' ORDER BY ProductName, Grade",
            customerId, All(customerAddress), productName ?? "").Named("UnitConver");
    }
}
