using System.Data;

namespace APIServer;

/// <summary>Ledger, monthly report, raw-material check, purchase plans.</summary>
public partial class APIService
{
    /// <summary>Purchase plans of the customer (of one weekly menu when given) with their lines.</summary>
    public DataSet PurchasePlan_Query(string customerId, string customerAddress, string weekNo)
    {
        string where = "p.CustomerId = @p0 AND (@p1 = '' OR p.CustomerAddress = @p1) AND (@p2 = '' OR p.WeekMenuId = @p2)";
        object[] args = { customerId, All(customerAddress), weekNo ?? "" };
        var plans = Db.Query($@"SELECT 0 AS 选择, p.WeekMenuId, p.CustomerId, c.CustomerName, p.CustomerAddress, w.Year, w.Season, w.WeekNO, p.UserName, p.OrderState
            FROM PurchasePlan p LEFT JOIN CustomerWeekMenu w ON w.WeekMenuId = p.WeekMenuId LEFT JOIN Customer c ON c.CustomerId = p.CustomerId
            WHERE {where} ORDER BY w.Year DESC, w.WeekNO DESC", args);
        var lines = Db.Query($@"SELECT d.Id, d.WeekMenuId, d.ProductName, d.ProductDesc, d.Grade, d.Unit, d.UnitPrice, d.Dosage, d.Days, d.BEDate,
            d.SupplyName, d.Remark, d.Amount FROM PurchasePlanDetail d JOIN PurchasePlan p ON p.WeekMenuId = d.WeekMenuId WHERE {where} ORDER BY d.Id", args);
        return Db.Set(plans.Named("PurchasePlan"), lines.Named("PurchasePlanDetail"));
    }
}
