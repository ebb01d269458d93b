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

    /// <summary>The stock moves of the canteen (s) with the supplier of their lot (r), dates "" (open) or yyyy-MM-dd, end day included.</summary>
    const string Moves = @"FROM Stock s LEFT JOIN Receipt r ON r.ReceiptId = s.ReceiptId WHERE s.CustomerId = @p0 AND (@p1 = '' OR s.CustomerAddress = @p1)";
    const string BeforePeriod = "(@p2 <> '' AND date(s.BillDate) < date(@p2))";
    const string UpToEnd = "(@p3 = '' OR date(s.BillDate) <= date(@p3))";
    const string InPeriod = "(@p2 = '' OR date(s.BillDate) >= date(@p2)) AND " + UpToEnd;

    /// <summary>台账: each product's quantity and amount in stock at the start of the period and at its end.</summary>
    public DataTable GetTaiZhang(string customerId, string customerAddress, string bDate, string eDate, string productName)
    {
        return Db.Query($@"SELECT 0 AS 选择, s.ProductName, IFNULL(SUM(CASE WHEN {BeforePeriod} THEN s.Quantity END), 0) AS BQuantity,
                IFNULL(SUM(CASE WHEN {BeforePeriod} THEN s.Amount END), 0) AS BAmount, SUM(s.Quantity) AS EQuantity, SUM(s.Amount) AS EAmount
            {Moves} AND {UpToEnd} AND s.ProductName LIKE '%' || @p4 || '%' GROUP BY s.ProductName ORDER BY s.ProductName",
            customerId, All(customerAddress), bDate ?? "", eDate ?? "", productName ?? "").Named("TaiZhang");
    }

    /// <summary>
    /// A product's ledger: its receipts (positive moves) and issues, losses and balances (negative) in the period in date
    /// order, the balance running on from the opening quantity and amount.
    /// </summary>
    public DataTable GetTaiZhangDetail(string customerId, string customerAddress, string bDate, string eDate, string productName, decimal quantity, decimal amount)
    {
        var moves = Db.Query($@"SELECT s.ProductName, s.BillDate, CASE WHEN s.Quantity > 0 THEN s.PurchaseId END AS PurchaseId, s.ProductionDate, s.ShelfLife,
                CASE WHEN s.Quantity > 0 THEN (SELECT d.CheckInfo FROM ReceiptDetail d WHERE d.ReceiptId = s.ReceiptId AND d.ProductName = s.ProductName LIMIT 1) END AS CheckInfo,
                s.Unit, CASE WHEN s.Quantity > 0 THEN s.Quantity END AS RQuantity, s.UnitPrice, CASE WHEN s.Quantity > 0 THEN s.Amount END AS RAmount,
                CASE WHEN s.Quantity < 0 THEN s.BillId END AS DeliveryId, CASE WHEN s.Quantity < 0 THEN -s.Quantity END AS DQuantity,
                CASE WHEN s.Quantity < 0 THEN -s.Amount END AS DAmount, 0.0 AS SQuantity, 0.0 AS SAmount
            {Moves} AND {InPeriod} AND s.ProductName = @p4 ORDER BY s.BillDate, s.Id",
            customerId, All(customerAddress), bDate ?? "", eDate ?? "", productName ?? "");
        foreach (DataRow r in moves.Rows)
        {
            quantity += Convert.ToDecimal(r["RQuantity"] == DBNull.Value ? 0m : r["RQuantity"]) - Convert.ToDecimal(r["DQuantity"] == DBNull.Value ? 0m : r["DQuantity"]);
            amount += Convert.ToDecimal(r["RAmount"] == DBNull.Value ? 0m : r["RAmount"]) - Convert.ToDecimal(r["DAmount"] == DBNull.Value ? 0m : r["DAmount"]);
            r["SQuantity"] = quantity;
            r["SAmount"] = amount;
        }
        return moves.Named("TaiZhangDetail");
    }

    /// <summary>The receipt lines (d) of a product at the address, with their receipt (r) and its supplier (s).</summary>
    const string ProductReceipts = @"FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId LEFT JOIN Supply s ON s.SupplyId = r.SupplyId
        WHERE r.CustomerId = @p0 AND r.CustomerAddress = @p1 AND d.ProductName = @p2";

    /// <summary>
    /// The ledger header's lists for a product: the suppliers that delivered it to the address (Supply; Supply1 the
    /// latest), its origins (ProductDesc) and grades (Grade).
    /// </summary>
    public DataSet GetBangdingData(string customerId, string customerAddress, string productName)
    {
        object[] args = { customerId, customerAddress, productName };
        return Db.Set(Db.Query($@"SELECT r.SupplyName, MAX(s.CertificateNo) AS CertificateNo, MAX(IFNULL(s.Phone, r.Phone)) AS Phone, MAX(r.SupplyAddress) AS Address
                {ProductReceipts} GROUP BY r.SupplyName ORDER BY r.SupplyName", args).Named("Supply"),
            Db.Query($"SELECT r.SupplyName {ProductReceipts} ORDER BY r.ReceiptDate DESC LIMIT 1", args).Named("Supply1"),
            Db.Query($"SELECT DISTINCT d.ProductDesc {ProductReceipts} AND IFNULL(d.ProductDesc, '') <> '' ORDER BY 1", args).Named("ProductDesc"),
            Db.Query($"SELECT DISTINCT d.Grade {ProductReceipts} AND IFNULL(d.Grade, '') <> '' ORDER BY 1", args).Named("Grade"));
    }

    /// <summary>The ledger header last used for a product: that of its latest receipt at the address.</summary>
    public DataTable GetLastTaiZhang(string customerId, string customerAddress, string productName)
    {
        return Db.Query($@"SELECT d.ProductDesc, d.Grade, r.SupplyName, s.CertificateNo, IFNULL(s.Phone, r.Phone) AS Phone, r.SupplyAddress AS Address
            {ProductReceipts} ORDER BY r.ReceiptDate DESC, d.Id DESC LIMIT 1", customerId, customerAddress, productName).Named("LastTaiZhang");
    }

    /// <summary>The key of a row of the monthly report: product, origin, grade, supplier, unit.</summary>
    const string MonthKey = "品名, 产地品牌生产商, 等级规格, 供应商, 单位";

    /// <summary>
    /// 月进出存: per product, origin, grade, supplier and unit, the stock before the period (上月结存), the planned purchases
    /// of the weekly menus starting in it (本月计划采购), the moves in (本月入库) and out (本月出库: issues, losses, balance
    /// differences) and the stock at its end (本月结存), each as 数量 and 金额.
    /// </summary>
    public DataTable QueryMonthJCC(string customerId, string customerAddress, string bDate, string eDate)
    {
        return Db.Query($@"SELECT {MonthKey}, SUM(bq) AS [上月结存$数量], SUM(ba) AS [上月结存$金额], SUM(pq) AS [本月计划采购$数量], SUM(pa) AS [本月计划采购$金额],
                SUM(iq) AS [本月入库$数量], SUM(ia) AS [本月入库$金额], SUM(oq) AS [本月出库$数量], SUM(oa) AS [本月出库$金额], SUM(eq) AS [本月结存$数量], SUM(ea) AS [本月结存$金额]
            FROM (SELECT s.ProductName AS 品名, IFNULL(s.ProductDesc, '') AS 产地品牌生产商, IFNULL(s.Grade, '') AS 等级规格, IFNULL(r.SupplyName, '') AS 供应商, IFNULL(s.Unit, '') AS 单位,
                    CASE WHEN {BeforePeriod} THEN s.Quantity ELSE 0 END AS bq, CASE WHEN {BeforePeriod} THEN s.Amount ELSE 0 END AS ba, 0 AS pq, 0 AS pa,
                    CASE WHEN {BeforePeriod} OR s.Quantity < 0 THEN 0 ELSE s.Quantity END AS iq, CASE WHEN {BeforePeriod} OR s.Quantity < 0 THEN 0 ELSE s.Amount END AS ia,
                    CASE WHEN {BeforePeriod} OR s.Quantity > 0 THEN 0 ELSE -s.Quantity END AS oq, CASE WHEN {BeforePeriod} OR s.Quantity > 0 THEN 0 ELSE -s.Amount END AS oa,
                    s.Quantity AS eq, s.Amount AS ea {Moves} AND {UpToEnd}
                UNION ALL SELECT d.ProductName, IFNULL(d.ProductDesc, ''), IFNULL(d.Grade, ''), IFNULL(d.SupplyName, ''), IFNULL(d.Unit, ''), 0, 0, d.Dosage, d.Amount, 0, 0, 0, 0, 0, 0
                FROM PurchasePlanDetail d JOIN PurchasePlan p ON p.WeekMenuId = d.WeekMenuId JOIN CustomerWeekMenu w ON w.WeekMenuId = p.WeekMenuId
                WHERE p.CustomerId = @p0 AND (@p1 = '' OR p.CustomerAddress = @p1) AND (@p2 = '' OR date(w.BDate) >= date(@p2)) AND (@p3 = '' OR date(w.BDate) <= date(@p3)))
            GROUP BY {MonthKey} HAVING SUM(bq) <> 0 OR SUM(pq) <> 0 OR SUM(iq) <> 0 OR SUM(oq) <> 0 OR SUM(eq) <> 0 ORDER BY {MonthKey}",
            customerId, All(customerAddress), bDate ?? "", eDate ?? "").Named("MonthJCC");
    }

    /// <summary>
    /// The stock moves behind a figure of the monthly report (its type, e.g. 本月出库; "" the moves of the period); every
    /// number column has its footer sum, which the detail screen's export writes as the totals row.
    /// </summary>
    public DataTable QueryMonthJCCDetail(string customerId, string customerAddress, string bDate, string eDate, string type, string productName, string productDesc, string grade, string companyName, string unit)
    {
        return Db.Query($@"SELECT s.BillDate AS 日期, s.BillType AS 单据类型, s.BillId AS 单号, s.ProductName AS 品名, s.ProductDesc AS 产地品牌生产商, s.Grade AS 等级规格,
                r.SupplyName AS 供应商, s.Unit AS 单位, s.Quantity AS 数量, s.Amount AS 金额
            {Moves} AND s.ProductName = @p5 AND IFNULL(s.ProductDesc, '') = @p6 AND IFNULL(s.Grade, '') = @p7 AND IFNULL(r.SupplyName, '') = @p8 AND IFNULL(s.Unit, '') = @p9
                AND CASE @p4 WHEN '上月结存' THEN {BeforePeriod} WHEN '本月入库' THEN ({InPeriod} AND s.Quantity > 0) WHEN '本月出库' THEN ({InPeriod} AND s.Quantity < 0)
                    WHEN '本月结存' THEN {UpToEnd} ELSE ({InPeriod}) END
            ORDER BY s.BillDate, s.Id", customerId, All(customerAddress), bDate ?? "", eDate ?? "", type ?? "", productName ?? "", productDesc ?? "", grade ?? "",
            companyName ?? "", unit ?? "").Named("MonthJCCDetail");
    }
}
