// Part of the stand-in for the server behind APIService.asmx.
using System.Data;

namespace APIServer;

/// <summary>Bill number ranges: entered or taken, enabled or not, used number by number when a bill is printed.</summary>
public partial class APIService
{
    /// <summary>The voided numbers of a range (b).</summary>
    const string Voided = "(SELECT COUNT(*) FROM BillPrintNumDetail x WHERE x.BillPrintNumId = b.Id AND x.Type = '2')";

    /// <summary>The last number of a range (b) that was used, or the one before its start.</summary>
    const string LastNum = "(SELECT IFNULL(MAX(x.Num), b.StartNum - 1) FROM BillPrintNumDetail x WHERE x.BillPrintNumId = b.Id)";

    const string RangeColumns = @"0 AS 选择, b.Id, b.CustomerId, c.CustomerName, b.CustomerAddress, b.BillType, b.IsEnable, b.StartNum, b.EndNum,
        b.UseNum, (b.EndNum - b.StartNum + 1 - b.UseNum - " + Voided + ") AS SurplusNum, " + Voided + " AS ZFCount, b.UserName, b.InputTime";

    /// <summary>The customer's ranges of a bill type and address (全部 = all).</summary>
    public DataTable BillPrintNum_Query(string billType, string customerId, string customerAddress, string supplyId)
    {
        return Db.Query($@"SELECT {RangeColumns} FROM BillPrintNum b LEFT JOIN Customer c ON c.CustomerId = b.CustomerId
            WHERE b.CustomerId = @p0 AND (@p1 = '' OR b.CustomerAddress = @p1) AND (@p2 = '' OR b.BillType = @p2) ORDER BY b.BillType, b.StartNum",
            customerId, All(customerAddress), All(billType)).Named("BillPrintNum");
    }

    /// <summary>Adds a range (one row: CustomerId, CustomerAddress, BillType, StartNum, EndNum, UserName).</summary>
    public void BillPrintNum_Add(DataTable dt)
    {
        using var con = Db.Open();
        Db.Insert(con, null, "BillPrintNum", dt, "Id");
    }

    /// <summary>How many ranges of the customer's address and bill type share a number with start..end.</summary>
    public int BillPrintNum_CheckDouble(string customerId, string customerAddress, string billType, int startNum, int endNum)
    {
        return Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM BillPrintNum WHERE CustomerId = @p0 AND CustomerAddress = @p1 AND BillType = @p2 AND StartNum <= @p4 AND EndNum >= @p3",
            customerId, customerAddress, billType, startNum, endNum));
    }

    /// <summary>The first number after every range of the customer's address and bill type (1 when there is none).</summary>
    public int BillPrintNum_GetNum(string customerId, string customerAddress, string billType)
    {
        object max = Db.Scalar("SELECT MAX(EndNum) FROM BillPrintNum WHERE CustomerId = @p0 AND CustomerAddress = @p1 AND BillType = @p2", customerId, customerAddress, billType);
        return (int)Number(max) + 1;
    }

    /// <summary>The next number to print on: the first enabled range with numbers left (Id, Num); no row when none is left.</summary>
    public DataTable BillPrintNum_GetUseNum(string customerId, string customerAddress, string billType)
    {
        return Db.Query($@"SELECT b.Id, {LastNum} + 1 AS Num
            FROM BillPrintNum b WHERE b.CustomerId = @p0 AND b.CustomerAddress = @p1 AND b.BillType = @p2 AND b.IsEnable = 1 AND {LastNum} < b.EndNum
            ORDER BY b.StartNum LIMIT 1", customerId, customerAddress, billType).Named("UseNum");
    }

    /// <summary>The numbers of a range that were used (type 1) or voided (type 2).</summary>
    public DataTable BillPrintNum_GetDetail(string id, string type)
    {
        return Db.Query("SELECT Num, BillId, InputTime FROM BillPrintNumDetail WHERE BillPrintNumId = @p0 AND Type = @p1 ORDER BY Num", id, type).Named("BillPrintNumDetail");
    }

    public void BillPrintNum_SetIsEnable(string id, int isEnable) => Db.Execute("UPDATE BillPrintNum SET IsEnable = @p1 WHERE Id = @p0", id, isEnable);

    /// <summary>
    /// Numbers left in the enabled ranges of the customer's address and bill type; -1 when the customer keeps no
    /// range of that type, so printing is not checked.
    /// </summary>
    public int BillPrintNum_PrevPrintCheck(string customerId, string customerAddress, string billType)
    {
        var left = Db.Query($@"SELECT COUNT(*) AS Ranges, IFNULL(SUM(CASE WHEN IsEnable = 1 THEN SurplusNum ELSE 0 END), 0) AS Surplus
            FROM (SELECT {RangeColumns} FROM BillPrintNum b LEFT JOIN Customer c ON c.CustomerId = b.CustomerId
                  WHERE b.CustomerId = @p0 AND b.CustomerAddress = @p1 AND b.BillType = @p2)", customerId, customerAddress, billType).Rows[0];
        return Convert.ToInt32(left["Ranges"]) == 0 ? -1 : Convert.ToInt32(left["Surplus"]);
    }

    /// <summary>A number of the range was printed on a bill: it is used.</summary>
    public void BillPrintNum_PrintUpdate(string id, string billId)
    {
        var next = Db.Query($"SELECT {LastNum} + 1 AS Num FROM BillPrintNum b WHERE b.Id = @p0", id);
        if (next.Rows.Count == 0) return;
        Db.Execute("INSERT INTO BillPrintNumDetail (BillPrintNumId, Num, BillId, Type, InputTime) VALUES (@p0, @p1, @p2, '1', @p3)", id, next.Rows[0]["Num"], billId, DateTime.Now);
        Db.Execute("UPDATE BillPrintNum SET UseNum = UseNum + 1 WHERE Id = @p0", id);
    }
}
