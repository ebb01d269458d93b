// Part of the stand-in for the server behind APIService.asmx.
using System.Data;
using Microsoft.Data.Sqlite;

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
        var lines = Db.Query($"SELECT {PlanLineColumns} FROM PurchasePlanDetail d JOIN PurchasePlan p ON p.WeekMenuId = d.WeekMenuId WHERE {where} ORDER BY d.Id", args);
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
            quantity += Number(r["RQuantity"]) - Number(r["DQuantity"]);
            amount += Number(r["RAmount"]) - Number(r["DAmount"]);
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

    /// <summary>The purchase type of a stock move: that of its lot's receipt (r).</summary>
    const string PurchaseType = "IFNULL(r.Type, '')";

    /// <summary>The purchase types of a receipt (采购方式), the columns of the check within each category.</summary>
    static readonly string[] PurchaseTypes = { "定点采购", "非定点采购" };

    /// <summary>
    /// 原材料对账: a row per kind of stock move (科目) of the period with its documents (单据张数) and amounts for each
    /// summary category (the groups of the summaries) and purchase type (分类$采购方式, 分类$合计), per purchase type and in
    /// all (合计); every column is there, the screen drops the empty ones.
    /// </summary>
    public DataTable RptProductCheck_Query(string customerId, string customerAddress, string bDate, string eDate)
    {
        var moves = Db.Query($"SELECT s.BillType, s.BillId, s.Category, {PurchaseType} AS PurchaseType, ABS(s.Amount) AS Amount {Moves} AND {InPeriod} ORDER BY s.Id",
            customerId, All(customerAddress), bDate ?? "", eDate ?? "").Rows.Cast<DataRow>().ToList();
        var columns = SumColumns.SelectMany(c => PurchaseTypes.Append("合计").Select(t => c.Substring(0, c.Length - 2) + t)).Concat(PurchaseTypes).Append("合计").ToList();
        var check = new DataTable("ProductCheck");
        check.Columns.Add("科目");
        check.Columns.Add("单据张数", typeof(int));
        foreach (string c in columns) check.Columns.Add(c, typeof(decimal));
        foreach (var kind in moves.GroupBy(m => (string)m["BillType"]))
        {
            DataRow row = check.NewRow();
            row["科目"] = kind.Key;
            row["单据张数"] = kind.Select(m => m["BillId"]).Distinct().Count();
            foreach (string c in columns)
            {
                string sum = c.Contains("$") ? c.Substring(0, c.LastIndexOf('$') + 1) + "金额" : null, type = c.Substring(c.LastIndexOf('$') + 1);
                row[c] = kind.Where(m => (sum == null || SumColumn(m["Category"]) == sum) && (type == "合计" || type.Equals(m["PurchaseType"]))).Sum(m => Convert.ToDecimal(m["Amount"]));
            }
            check.Rows.Add(row);
        }
        return check;
    }

    /// <summary>The stock moves behind an amount of the check: of a kind, a summary category and a purchase type ("" any).</summary>
    public DataTable RptProductCheckDetail(string customerId, string customerAddress, string bDate, string eDate, string type, string category, string purchaseType)
    {
        return OfCategory(Db.Query($@"SELECT s.BillDate AS 日期, s.BillId AS 单号, s.Category AS 分类, s.ProductName AS 商品名称, s.ProductDesc AS 产地品牌生产商, s.Grade AS 等级,
                s.Unit AS 单位, ABS(s.Quantity) AS 数量, ABS(s.Amount) AS 金额, {PurchaseType} AS 采购方式
            {Moves} AND {InPeriod} AND s.BillType = @p4 AND (@p5 = '' OR {PurchaseType} = @p5) ORDER BY s.BillDate, s.Id",
            customerId, All(customerAddress), bDate ?? "", eDate ?? "", type ?? "", purchaseType ?? ""), "分类", category, "ProductCheckDetail");
    }

    const string PlanLineColumns = "d.Id, d.WeekMenuId, d.ProductName, d.ProductDesc, d.Grade, d.Unit, d.UnitPrice, d.Dosage, d.Days, d.BEDate, d.SupplyName, d.Remark, d.Amount";

    /// <summary>A purchase plan (its weekly menu's year, season, week and address) with its lines; "-1" gives both tables empty.</summary>
    public DataSet PurchasePlan_QueryById(string weekMenuId)
    {
        return Db.Set(Db.Query(@"SELECT w.WeekMenuId, w.CustomerId, w.CustomerAddress, w.Year, w.Season, w.WeekNO, p.UserName, p.OrderState
                FROM PurchasePlan p JOIN CustomerWeekMenu w ON w.WeekMenuId = p.WeekMenuId WHERE p.WeekMenuId = @p0", weekMenuId).Named("PurchasePlan"),
            Db.Query($"SELECT {PlanLineColumns}, d.SupplyId FROM PurchasePlanDetail d WHERE d.WeekMenuId = @p0 ORDER BY d.Id", weekMenuId).Named("PurchasePlanDetail"));
    }

    /// <summary>
    /// 调取食谱: the lines a weekly menu needs, a product each: a person's quantities of its dishes times the meals'
    /// diners, over the days it is served, at the latest price, from the latest supplier (else a linked supplier offering it).
    /// </summary>
    public DataTable PurchasePlan_BangdingData(string weekMenuId)
    {
        string diners = string.Format(MealOption, "Num");
        var lines = Db.Query($@"SELECT Id, WeekMenuId, ProductName, ProductDesc, Grade, Unit, UnitPrice, Dosage, Days, Period, s.SupplyName, Remark,
                ROUND(Dosage * IFNULL(UnitPrice, 0), 2) AS Amount, l.SupplyId
            FROM (SELECT NULL AS Id, w.WeekMenuId, md.ProductName, MAX(lp.ProductDesc) AS ProductDesc, MAX(lp.Grade) AS Grade, MAX(md.Unit) AS Unit, MAX(lp.UnitPrice) AS UnitPrice,
                    SUM(md.Quantity * {diners}) AS Dosage, COUNT(DISTINCT date(m.MenuDate)) AS Days, date(w.BDate) || '至' || date(w.EDate) AS Period, NULL AS Remark,
                    COALESCE(MAX(lp.SupplyId), (SELECT p.SupplyId FROM SupplyProduct p JOIN SupplyCustomer sc ON sc.SupplyId = p.SupplyId
                        WHERE sc.CustomerId = w.CustomerId AND p.ProductName = md.ProductName LIMIT 1)) AS SupplyId
                FROM ({Meals}) m JOIN CustomerWeekMenu w ON w.WeekMenuId = m.WeekMenuId
                {MealIngredients}
                LEFT JOIN ({LatestPrices}) lp ON lp.CustomerId = w.CustomerId AND lp.CustomerAddress = w.CustomerAddress AND lp.ProductName = md.ProductName
                WHERE w.WeekMenuId = @p0 GROUP BY md.ProductName) l
            LEFT JOIN Supply s ON s.SupplyId = l.SupplyId ORDER BY ProductName", weekMenuId);
        // The period is text (a computed …Date column would be read as a date).
        lines.Columns["Period"].ColumnName = "BEDate";
        return lines.Named("PurchasePlanDetail");
    }

    /// <summary>Saves a new plan (tables PurchasePlan and PurchasePlanDetail); its lines take the plan's menu.</summary>
    public void PurchasePlan_Add(XmlDataSet ds) => SaveBill(ds.Set, "PurchasePlan", "WeekMenuId", null, false, null);

    /// <summary>Saves an edited plan: its lines replaced by the sent ones.</summary>
    public void PurchasePlan_Update(XmlDataSet ds) => SaveBill(ds.Set, "PurchasePlan", "WeekMenuId", null, true, DeletePlan);

    static void DeletePlan(SqliteConnection con, SqliteTransaction tx, string id)
    {
        Db.Execute(con, tx, "DELETE FROM PurchasePlanDetail WHERE WeekMenuId = @p0", id);
        Db.Execute(con, tx, "DELETE FROM PurchasePlan WHERE WeekMenuId = @p0", id);
    }

    public void PurchasePlan_Delete(string weekMenuId) => DeleteBill(DeletePlan, weekMenuId);

    /// <summary>
    /// 提交订单: a plan whose every line has a supplier offering its product is ordered (OrderState 已订货); the lines
    /// without one come back (menu, address, year, season, week, product, supplier) and their plan stays unordered.
    /// </summary>
    public DataTable PurchasePlan_SubmitOrder(DataTable dt, string addressUserNo)
    {
        DataTable refused = null;
        foreach (DataRow plan in dt.Rows)
        {
            var lines = Db.Query(@"SELECT w.WeekMenuId, w.CustomerAddress, w.Year, w.Season, w.WeekNO, d.ProductName, d.SupplyName
                FROM PurchasePlanDetail d JOIN CustomerWeekMenu w ON w.WeekMenuId = d.WeekMenuId
                WHERE d.WeekMenuId = @p0 AND NOT EXISTS (SELECT 1 FROM SupplyProduct p WHERE p.SupplyId = d.SupplyId AND p.ProductName = d.ProductName) ORDER BY d.Id", plan["WeekMenuId"]);
            if (lines.Rows.Count == 0) Db.Execute("UPDATE PurchasePlan SET OrderState = '已订货' WHERE WeekMenuId = @p0", plan["WeekMenuId"]);
            else if (refused == null) refused = lines;
            else refused.Merge(lines);
        }
        return (refused ?? new DataTable()).Named("Refused");
    }

    /// <summary>采购计划报表 of a weekly menu: its year, season, week and address, and its plan's lines in the report's order.</summary>
    public DataSet QueryPurchasePlan(string weekMenuId)
    {
        return Db.Set(Db.Query("SELECT WeekMenuId, CustomerId, CustomerAddress, Year, Season, WeekNO FROM CustomerWeekMenu WHERE WeekMenuId = @p0", weekMenuId).Named("CustomerWeekMenu"),
            Db.Query(@"SELECT WeekMenuId, ProductName, ProductDesc, Grade, Unit, UnitPrice, Dosage, Amount, Days, BEDate, SupplyName, Remark
                FROM PurchasePlanDetail WHERE WeekMenuId = @p0 ORDER BY Id", weekMenuId).Named("PurchasePlanDetail"));
    }
}
