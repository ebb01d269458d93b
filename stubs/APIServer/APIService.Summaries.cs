// Part of the stand-in for the server behind APIService.asmx.
using System.Data;

namespace APIServer;

/// <summary>Summaries of the receipts and issue notes of a period: amounts per document and category, the day's issues.</summary>
public partial class APIService
{
    /// <summary>
    /// The amount columns of the summaries, in grid order: their header groups joined by "$", the last group naming the
    /// category the column adds up, then 金额. Categories with no column of their own go to 其他原材料.
    /// </summary>
    static readonly string[] SumColumns = { "蔬菜类$金额", "肉类$金额", "禽蛋类$金额", "水产类$金额", "粮油类$金额", "油盐辅料类$盐及辅料$金额",
        "其他原材料$金额", "低值易耗品$日常用品$金额", "低值易耗品$其他易耗品$金额" };

    /// <summary>The category a summary column adds up: its last header group.</summary>
    static string CategoryOf(string column) => column.Split('$')[column.Split('$').Length - 2];

    /// <summary>The column a line's category is added into.</summary>
    static string SumColumn(object category) => SumColumns.FirstOrDefault(c => CategoryOf(c) == Convert.ToString(category)) ?? "其他原材料$金额";

    /// <summary>
    /// One row a document (日期, its number, each category's amount, 合计) from its lines (Day, Number, Category, Amount).
    /// </summary>
    static DataTable CategorySums(DataTable lines, string numberColumn, string name)
    {
        var sums = new DataTable(name);
        sums.Columns.Add("日期", typeof(DateTime));
        sums.Columns.Add(numberColumn);
        foreach (string c in SumColumns) sums.Columns.Add(c, typeof(decimal));
        sums.Columns.Add("合计", typeof(decimal));
        foreach (var doc in lines.Rows.Cast<DataRow>().GroupBy(r => (day: Convert.ToDateTime(r["Day"]).Date, number: Convert.ToString(r["Number"]))))
        {
            DataRow row = sums.NewRow();
            row["日期"] = doc.Key.day;
            row[numberColumn] = doc.Key.number;
            foreach (string c in SumColumns) row[c] = doc.Where(r => SumColumn(r["Category"]) == c).Sum(r => Convert.ToDecimal(r["Amount"]));
            row["合计"] = doc.Sum(r => Convert.ToDecimal(r["Amount"]));
            sums.Rows.Add(row);
        }
        return sums;
    }

    /// <summary>Keeps the lines (their category in <paramref name="column"/>) of a summary column's category ("" keeps all): the detail of a double-clicked amount.</summary>
    static DataTable OfCategory(DataTable lines, string column, string category, string name)
    {
        foreach (DataRow r in lines.Select())
            if (!string.IsNullOrEmpty(category) && CategoryOf(SumColumn(r[column])) != category) r.Delete();
        lines.AcceptChanges();
        return lines.Named(name);
    }

    const string ReceiptPeriod = @"r.CustomerId = @p0 AND (@p1 = '' OR r.CustomerAddress = @p1) AND r.IsCompleted = 1
        AND (@p2 = '' OR date(r.ReceiptDate) >= date(@p2)) AND (@p3 = '' OR date(r.ReceiptDate) <= date(@p3))";

    /// <summary>原材料入库统计: the confirmed receipts of the period (end day included), one row each, amounts per category.</summary>
    public DataTable QueryReceiptSum(string customerId, string customerAddress, string bDate, string eDate)
    {
        return CategorySums(Db.Query($@"SELECT r.ReceiptDate AS Day, r.ReceiptId AS Number, d.Category, d.Amount FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId
            WHERE {ReceiptPeriod} ORDER BY r.ReceiptDate, r.ReceiptId", customerId, All(customerAddress), bDate ?? "", eDate ?? ""), "入库单号", "ReceiptSum");
    }

    /// <summary>The confirmed receipt lines of a day in a summary column's category, in the detail screen's 16 columns.</summary>
    public DataTable QueryReceiptSumDetail(string customerId, string customerAddress, string date, string category)
    {
        return OfCategory(Db.Query($@"SELECT r.PurchaseId, r.ReceiptDate, r.CustomerAddress, r.UserName, r.Remark, d.Category, d.ProductName, d.ProductDesc, d.Grade,
                d.ProductionDate, d.ShelfLife, d.Unit, d.Quantity, d.UnitPrice, d.Amount, d.Remark AS LineRemark
            FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId WHERE {ReceiptPeriod} ORDER BY r.ReceiptId, d.Id",
            customerId, All(customerAddress), date, date), "Category", category, "ReceiptSumDetail");
    }

    const string DeliveryPeriod = @"o.CustomerId = @p0 AND (@p1 = '' OR o.CustomerAddress = @p1)
        AND (@p2 = '' OR date(o.DeliveryDate) >= date(@p2)) AND (@p3 = '' OR date(o.DeliveryDate) <= date(@p3))";

    /// <summary>原材料出库统计: the issue notes of the period (end day included), one row each, amounts per category.</summary>
    public DataTable QueryDeliverySum(string customerId, string customerAddress, string bDate, string eDate)
    {
        return CategorySums(Db.Query($@"SELECT o.DeliveryDate AS Day, o.DeliveryId AS Number, l.Category, l.Amount FROM DeliveryDetail l JOIN Delivery o ON o.DeliveryId = l.DeliveryId
            WHERE {DeliveryPeriod} ORDER BY o.DeliveryDate, o.DeliveryId", customerId, All(customerAddress), bDate ?? "", eDate ?? ""), "出库单号", "DeliverySum");
    }

    /// <summary>The note lines of a day in a summary column's category, in the detail screen's 17 columns.</summary>
    public DataTable QueryDeliveryDetail(string customerId, string customerAddress, string date, string category)
    {
        return OfCategory(Db.Query($@"SELECT o.DeliveryId, o.DeliveryDate, o.CustomerAddress, o.UserName, o.Remark, l.Category, l.ProductName, l.ProductDesc, l.Grade,
                l.ProductionDate, l.ShelfLife, l.Unit, l.Quantity, l.UnitPrice, l.Amount, l.Remark AS LineRemark, l.PurchaseId
            FROM DeliveryDetail l JOIN Delivery o ON o.DeliveryId = l.DeliveryId WHERE {DeliveryPeriod} ORDER BY o.DeliveryId, l.Id",
            customerId, All(customerAddress), date, date), "Category", category, "DeliveryDetail");
    }

    /// <summary>
    /// 每日出库报表: the note lines of the period (end day included) under their report headings; 有效期(天) is the days
    /// the goods had left on the day they were issued, as text like 保质期(天) (no total).
    /// </summary>
    public DataTable QueryDayDelivery(string customerId, string customerAddress, string bDate, string eDate)
    {
        return Db.Query($@"SELECT o.DeliveryDate AS 出库日期, o.DeliveryId AS 出库单号, c.CustomerName AS 学校名称, o.CustomerAddress AS 食堂地址, l.Category AS 分类,
                l.ProductName AS 商品名称, l.ProductDesc AS 产地品牌生产商, l.Grade AS 等级, l.ProductionDate AS 生产日期, l.ShelfLife AS [保质期(天)],
                CAST(CAST(julianday(date(l.ProductionDate, '+' || CAST(IFNULL(l.ShelfLife, 0) AS INT) || ' days')) - julianday(date(o.DeliveryDate)) AS INT) AS TEXT) AS [有效期(天)],
                l.Unit AS 单位, l.UnitPrice AS 价格, l.Quantity AS 数量, l.Amount AS 金额
            FROM DeliveryDetail l JOIN Delivery o ON o.DeliveryId = l.DeliveryId LEFT JOIN Customer c ON c.CustomerId = o.CustomerId
            WHERE {DeliveryPeriod} ORDER BY o.DeliveryDate, o.DeliveryId, l.Id", customerId, All(customerAddress), bDate ?? "", eDate ?? "").Named("DayDelivery");
    }
}
