// Part of the stand-in for the server behind APIService.asmx.
using System.Data;
using System.Security.Cryptography;
using System.Text;

namespace APIServer;

/// <summary>The operations, each doing its work in SQL with the values as parameters.</summary>
public partial class APIService : IAPIService
{
    /// <summary>The client's ServerSign.GetSign: MD5(MD5(account + password) + "EvnoLin").</summary>
    public static string Sign(string userNo, string pwd) => Md5(Md5(userNo + pwd) + "EvnoLin");

    static string Md5(string s) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(s ?? ""))).ToLowerInvariant();

    /// <summary>Table names the client passes in: letters, digits and '_' only.</summary>
    static string TableName(string name)
    {
        if (string.IsNullOrEmpty(name) || !name.All(c => char.IsLetterOrDigit(c) || c == '_')) throw new ArgumentException("表名不正确: " + name);
        return name;
    }

    /// <summary>A number the database may leave empty (null or DBNull): 0 then.</summary>
    static decimal Number(object v) => v == DBNull.Value ? 0m : Convert.ToDecimal(v);

    public DataSet CustomerLogin(string userNo, string sign)
    {
        var user = Db.Query("SELECT CustomerId, CustomerName AS UserName, 1 AS IsMain, IsAdmin, CustomerId AS AddressUserNo FROM Customer WHERE CustomerId = @p0 AND Password = @p1", userNo, sign);
        DataTable addresses;
        if (user.Rows.Count > 0)
        {
            addresses = Db.Query("SELECT Address FROM CustomerAddress WHERE CustomerId = @p0 ORDER BY Id", userNo);
        }
        else
        {
            user = Db.Query("SELECT CustomerId, UserName, 0 AS IsMain, 0 AS IsAdmin, AddressUserNo, CustomerUserId FROM CustomerUser WHERE AddressUserNo = @p0 AND Password = @p1 AND IsEnable = 1", userNo, sign);
            addresses = Db.Query("SELECT a.Address FROM CustomerUserAddress a JOIN CustomerUser u ON u.CustomerUserId = a.CustomerUserId WHERE u.AddressUserNo = @p0 AND u.Password = @p1 AND u.IsEnable = 1 ORDER BY a.Id", userNo, sign);
        }
        return Db.Set(user.Named("User"), addresses.Named("Address"));
    }

    /// <summary>The client's generic select: its field list and its filter ("AND …") run as given.</summary>
    public DataTable SelectData_Query(string tbName, string fields, string filter)
    {
        return Db.Query($"SELECT {fields} FROM [{TableName(tbName)}] WHERE 1=1 {filter}").Named(tbName);
    }

    public DataTable GetEmptyTable(string tbName)
    {
        return Db.Query($"SELECT * FROM [{TableName(tbName)}] WHERE 0").Named(tbName);
    }

    public DateTime GetDateTime() => DateTime.Now;

    /// <summary>Change notices of receipts; -1 for a read flag, or "" for a text, means any.</summary>
    public DataTable ReceiptLog_Query(string receiptId, string customerId, string customerAddress, int supplyIsRead, int customerIsRead, string supplyId, string bDate, string eDate)
    {
        return Db.Query(@"SELECT l.ReceiptId, l.PurchaseId, l.CustomerId, c.CustomerName, l.CustomerAddress, l.SupplyId, s.SupplyName, l.InputTime, l.LogDesc
            FROM ReceiptLog l LEFT JOIN Customer c ON c.CustomerId = l.CustomerId LEFT JOIN Supply s ON s.SupplyId = l.SupplyId
            WHERE (@p0 = '' OR l.ReceiptId = @p0) AND (@p1 = '' OR l.CustomerId = @p1) AND (@p2 = '' OR l.CustomerAddress = @p2)
              AND (@p3 = -1 OR l.SupplyIsRead = @p3) AND (@p4 = -1 OR l.CustomerIsRead = @p4) AND (@p5 = '' OR l.SupplyId = @p5)
              AND (@p6 = '' OR l.InputTime >= @p6) AND (@p7 = '' OR l.InputTime <= @p7)
            ORDER BY l.InputTime DESC",
            receiptId ?? "", customerId ?? "", customerAddress ?? "", supplyIsRead, customerIsRead, supplyId ?? "", bDate ?? "", eDate ?? "").Named("ReceiptLog");
    }

    /// <summary>Marks the customer's notices read (of one supplier or receipt where given).</summary>
    public void ReceiptLog_Clear(string customerId, string supplyId, string receiptId)
    {
        Db.Execute("UPDATE ReceiptLog SET CustomerIsRead = 1 WHERE CustomerId = @p0 AND (@p1 = '' OR SupplyId = @p1) AND (@p2 = '' OR ReceiptId = @p2)",
            customerId, supplyId ?? "", receiptId ?? "");
    }
}
