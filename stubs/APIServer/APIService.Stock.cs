// Part of the stand-in for the server behind APIService.asmx.
using System.Data;
using Microsoft.Data.Sqlite;

namespace APIServer;

/// <summary>Stock, losses, balances.</summary>
public partial class APIService
{
    /// <summary>
    /// The stock on hand per product lot: the document lines of the Stock table added up. OutDate is the
    /// days left until the lot expires (production date + shelf life); Color marks lots within three days.
    /// </summary>
    public DataTable RptStockQuery(string customerId, string customerAddress, string productName)
    {
        return Db.Query(@"SELECT CustomerAddress, ProductName, ProductDesc, Grade, ProductionDate, ShelfLife, OutDate, Unit, Quantity, UnitPrice,
                ROUND(Quantity * UnitPrice, 2) AS Amount, CASE WHEN OutDate BETWEEN 0 AND 3 THEN 'orange' ELSE '' END AS Color
            FROM (SELECT CustomerAddress, ProductName, ProductDesc, Grade, ProductionDate, ShelfLife, Unit, UnitPrice, SUM(Quantity) AS Quantity,
                    CAST(julianday(date(ProductionDate, '+' || CAST(IFNULL(ShelfLife, 0) AS INT) || ' days')) - julianday(date('now', 'localtime')) AS INT) AS OutDate
                  FROM Stock WHERE CustomerId = @p0 AND (@p1 = '' OR CustomerAddress = @p1) AND ProductName LIKE '%' || @p2 || '%'
                  GROUP BY CustomerAddress, ProductName, ProductDesc, Grade, date(ProductionDate), ShelfLife, Unit, UnitPrice)
            WHERE Quantity > 0 ORDER BY CustomerAddress, ProductName, ProductionDate",
            customerId, All(customerAddress), productName ?? "").Named("Stock");
    }

    const string LossesLineColumns = "l.Id, l.LossesId, l.Category, l.ProductName, l.ProductDesc, l.Grade, l.ProductionDate, l.ShelfLife, l.Unit, l.UnitPrice, l.Quantity, l.Amount, l.Remark, l.ReceiptId";

    /// <summary>Loss slips of the customer with their totals, and the lines of all of them.</summary>
    public DataSet Losses_Query(string lossesId, string bDate, string eDate, string customerId, string customerAddress)
    {
        string where = @"o.CustomerId = @p0 AND (@p1 = '' OR o.CustomerAddress = @p1) AND (@p2 = '' OR o.LossesId LIKE '%' || @p2 || '%')
            AND (@p3 = '' OR o.LossesDete >= @p3) AND (@p4 = '' OR o.LossesDete <= @p4)";
        object[] args = { customerId, All(customerAddress), lossesId ?? "", bDate ?? "", eDate ?? "" };
        var slips = Db.Query($@"SELECT 0 AS 选择, o.LossesId, o.LossesDete, o.CustomerId, c.CustomerName, o.CustomerAddress,
                (SELECT IFNULL(SUM(l.Quantity), 0) FROM LossesDetail l WHERE l.LossesId = o.LossesId) AS Quantity,
                (SELECT IFNULL(SUM(l.Amount), 0) FROM LossesDetail l WHERE l.LossesId = o.LossesId) AS Amount, o.UserName, o.InputTime, o.Remark, o.UpdateUser, o.UpdateTime
            FROM Losses o LEFT JOIN Customer c ON c.CustomerId = o.CustomerId WHERE {where} ORDER BY o.LossesDete DESC, o.LossesId", args);
        var lines = Db.Query($"SELECT {LossesLineColumns} FROM LossesDetail l JOIN Losses o ON o.LossesId = l.LossesId WHERE {where} ORDER BY l.Id", args);
        return Db.Set(slips.Named("Losses"), lines.Named("LossesDetail"));
    }

    /// <summary>One slip with its lines and the stock each may take.</summary>
    public DataSet Losses_QueryByLossesId(string lossesId) => OutOfStockBill("Losses", LossesLineColumns, lossesId);

    /// <summary>Saves a new slip (tables Losses and LossesDetail), its quantities taken out of stock; returns its id.</summary>
    public string Losses_Add(XmlDataSet ds) => SaveOutOfStock(ds.Set, "Losses", false);

    /// <summary>Saves an edited slip: its lines replaced by the sent ones.</summary>
    public void Losses_Update(XmlDataSet ds) => SaveOutOfStock(ds.Set, "Losses", true);

    /// <summary>Deletes a slip; what it took goes back into stock.</summary>
    public void Losses_Delete(string lossesId) => DeleteBill((con, tx, id) => DeleteOutOfStock(con, tx, "Losses", id), lossesId);

    const string BalanceLineColumns = "l.Id, l.BalanceId, l.Category, l.ProductName, l.ProductDesc, l.Grade, l.ProductionDate, l.ShelfLife, l.Unit, l.UnitPrice, l.Quantity, l.Amount, l.Remark, l.ReceiptId, l.PurchaseId";

    /// <summary>Balance documents of the customer (review state 未复核/已复核 or 全部) with their amounts, and the lines of all of them.</summary>
    public DataSet StockBalance_Query(string balanceId, string bDate, string eDate, string customerId, string customerAddress, string isReCheck)
    {
        string where = @"b.CustomerId = @p0 AND (@p1 = '' OR b.CustomerAddress = @p1) AND (@p2 = '' OR b.BalanceId LIKE '%' || @p2 || '%')
            AND (@p3 = '' OR b.BalanceDate >= @p3) AND (@p4 = '' OR b.BalanceDate <= @p4) AND (@p5 = '全部' OR @p5 = '' OR b.IsReCheck = (@p5 = '已复核'))";
        object[] args = { customerId, All(customerAddress), balanceId ?? "", bDate ?? "", eDate ?? "", isReCheck ?? "" };
        var balances = Db.Query($@"SELECT 0 AS 选择, b.BalanceId, b.BalanceDate, b.CustomerId, c.CustomerName, b.CustomerAddress, b.IsReCheck, b.ReCheckTime,
                (SELECT IFNULL(SUM(l.Amount), 0) FROM StockBalanceDetail l WHERE l.BalanceId = b.BalanceId) AS Amount, b.UserName, b.InputTime, b.Remark
            FROM StockBalance b LEFT JOIN Customer c ON c.CustomerId = b.CustomerId WHERE {where} ORDER BY b.BalanceDate DESC, b.BalanceId", args);
        var lines = Db.Query($"SELECT {BalanceLineColumns} FROM StockBalanceDetail l JOIN StockBalance b ON b.BalanceId = l.BalanceId WHERE {where} ORDER BY l.Id", args);
        return Db.Set(balances.Named("StockBalance"), lines.Named("StockBalanceDetail"));
    }

    public DataSet StockBalance_QueryByBalanceId(string balanceId)
    {
        return Db.Set(Db.Query("SELECT * FROM StockBalance WHERE BalanceId = @p0", balanceId).Named("StockBalance"),
            Db.Query($"SELECT {BalanceLineColumns} FROM StockBalanceDetail l WHERE l.BalanceId = @p0 ORDER BY l.Id", balanceId).Named("StockBalanceDetail"));
    }

    /// <summary>The lots the canteen holds on the date, as lines of a balance to be counted.</summary>
    public DataTable StockBalance_GetStock(string customerId, string customerAddress, string balanceDate)
    {
        return Db.Query(@"SELECT 0 AS Id, '' AS BalanceId, Category, ProductName, ProductDesc, Grade, ProductionDate, ShelfLife, Unit, UnitPrice, SUM(Quantity) AS Quantity,
                ROUND(SUM(Quantity) * UnitPrice, 2) AS Amount, NULL AS Remark, ReceiptId, PurchaseId
            FROM Stock WHERE CustomerId = @p0 AND CustomerAddress = @p1 AND date(BillDate) <= date(@p2)
            GROUP BY ReceiptId, ProductName, ProductDesc, Grade, date(ProductionDate), Unit, UnitPrice HAVING SUM(Quantity) > 0
            ORDER BY Category, ProductName, ProductionDate", customerId, customerAddress, balanceDate).Named("StockBalanceDetail");
    }

    public string StockBalance_Add(XmlDataSet ds) => SaveBill(ds.Set, "StockBalance", "BalanceId", null, false, null);

    public void StockBalance_Update(XmlDataSet ds) => SaveBill(ds.Set, "StockBalance", "BalanceId", null, true, DeleteBalance);

    static void DeleteBalance(SqliteConnection con, SqliteTransaction tx, string id)
    {
        Db.Execute(con, tx, "DELETE FROM StockBalanceDetail WHERE BalanceId = @p0", id);
        Db.Execute(con, tx, "DELETE FROM StockBalance WHERE BalanceId = @p0", id);
    }

    public void StockBalance_Delete(string balanceId) => DeleteBill(DeleteBalance, balanceId);

    /// <summary>
    /// 复核: the document is marked reviewed and each counted lot is set to its counted quantity, by a stock row
    /// ('结存') of the difference.
    /// </summary>
    public void StockBalance_ReCheck(string balanceId)
    {
        using var con = Db.Open();
        using var tx = con.BeginTransaction();
        if (Db.Execute(con, tx, "UPDATE StockBalance SET IsReCheck = 1, ReCheckTime = @p1 WHERE BalanceId = @p0 AND IsReCheck = 0", balanceId, DateTime.Now) == 1)
            Db.Execute(con, tx, StockInsert + $@"
                SELECT BalanceId, '结存', BalanceDate, ReceiptId, PurchaseId, CustomerId, CustomerAddress, Category, ProductName, ProductDesc, Grade,
                    ProductionDate, ShelfLife, Unit, UnitPrice, Quantity - Held, ROUND((Quantity - Held) * UnitPrice, 2)
                FROM (SELECT b.BalanceId, b.BalanceDate, l.ReceiptId, l.PurchaseId, b.CustomerId, b.CustomerAddress, l.Category, l.ProductName, l.ProductDesc, l.Grade,
                        l.ProductionDate, l.ShelfLife, l.Unit, l.UnitPrice, l.Quantity, IFNULL((SELECT SUM(s.Quantity) FROM Stock s
                            WHERE s.CustomerId = b.CustomerId AND s.CustomerAddress = b.CustomerAddress AND {SameLot}), 0) AS Held
                    FROM StockBalanceDetail l JOIN StockBalance b ON b.BalanceId = l.BalanceId WHERE b.BalanceId = @p0)
                WHERE Quantity <> Held", balanceId);
        tx.Commit();
    }

    /// <summary>
    /// The stock moves of the canteen's products in the period (end day included), in the ledger's 17 columns:
    /// quantities in positive, out negative; 往来单位 is the supplier of the lot.
    /// </summary>
    public DataTable RptProductIO_Query(string customerId, string customerAddress, string productName, string bDate, string eDate)
    {
        return Db.Query(@"SELECT s.BillDate, s.BillType, s.BillId, s.CustomerAddress, s.ReceiptId, s.Category, s.ProductName, s.ProductDesc, s.Grade, s.ProductionDate,
                s.ShelfLife, s.Unit, s.UnitPrice, s.Quantity, s.Amount,
                COALESCE((SELECT Remark FROM Receipt WHERE ReceiptId = s.BillId AND s.BillType = '仓库入库'), (SELECT Remark FROM Delivery WHERE DeliveryId = s.BillId AND s.BillType = '仓库出库'),
                    (SELECT Remark FROM Losses WHERE LossesId = s.BillId AND s.BillType = '报损'), (SELECT Remark FROM StockBalance WHERE BalanceId = s.BillId AND s.BillType = '结存')) AS Remark,
                (SELECT SupplyName FROM Receipt WHERE ReceiptId = s.ReceiptId) AS SupplyName
            FROM Stock s WHERE s.CustomerId = @p0 AND (@p1 = '' OR s.CustomerAddress = @p1) AND s.ProductName LIKE '%' || @p2 || '%'
                AND (@p3 = '' OR date(s.BillDate) >= date(@p3)) AND (@p4 = '' OR date(s.BillDate) <= date(@p4))
            ORDER BY s.BillDate, s.Id", customerId, All(customerAddress), productName ?? "", bDate ?? "", eDate ?? "").Named("ProductIO");
    }
}
