// Part of the stand-in for the server behind APIService.asmx.
using System.Data;
using Microsoft.Data.Sqlite;

namespace APIServer;

/// <summary>Issue notes.</summary>
public partial class APIService
{
    const string DeliveryLineColumns = @"l.Id, l.DeliveryId, l.Category, l.ProductName, l.ProductDesc, l.Grade, l.ProductionDate, l.ShelfLife, l.Unit,
        l.UnitPrice, l.Quantity, l.Amount, l.CheckInfo, l.Remark, l.ReceiptId, l.PurchaseId";

    /// <summary>The stock rows (s) of the same lot as the line (l): same receipt, product, description, grade, production date, unit and price.</summary>
    const string SameLot = @"s.ReceiptId IS l.ReceiptId AND s.ProductName IS l.ProductName AND IFNULL(s.ProductDesc, '') = IFNULL(l.ProductDesc, '')
        AND IFNULL(s.Grade, '') = IFNULL(l.Grade, '') AND date(s.ProductionDate) IS date(l.ProductionDate) AND IFNULL(s.Unit, '') = IFNULL(l.Unit, '')
        AND IFNULL(s.UnitPrice, 0) = IFNULL(l.UnitPrice, 0)";

    /// <summary>Stock lots of the canteen still on hand: the stock rows added up per lot.</summary>
    const string StockLots = @"SELECT 0 AS 选择, Category, ProductName, ProductDesc, Grade, ProductionDate, ShelfLife, Unit, UnitPrice, SUM(Quantity) AS Quantity,
            ReceiptId, PurchaseId, MIN(BillDate) AS InDate
        FROM Stock WHERE CustomerId = @p0 AND CustomerAddress = @p1
        GROUP BY ReceiptId, ProductName, ProductDesc, Grade, date(ProductionDate), Unit, UnitPrice HAVING SUM(Quantity) > 0";

    /// <summary>Notes of the customer: the number matches the note or printed number (part of it), print state 未打印/已打印 or 全部.</summary>
    public DataSet Delivery_Query(string deliveryId, string bDate, string eDate, string customerId, string customerAddress, string isPrint)
    {
        string where = @"d.CustomerId = @p0 AND (@p1 = '' OR d.CustomerAddress = @p1)
            AND (@p2 = '' OR d.DeliveryId LIKE '%' || @p2 || '%' OR d.PrintDeliveryId LIKE '%' || @p2 || '%')
            AND (@p3 = '' OR d.DeliveryDate >= @p3) AND (@p4 = '' OR d.DeliveryDate <= @p4)
            AND (@p5 = '全部' OR @p5 = '' OR d.IsPrint = (@p5 = '已打印'))";
        object[] args = { customerId, All(customerAddress), deliveryId ?? "", bDate ?? "", eDate ?? "", isPrint ?? "" };
        var notes = Db.Query($@"SELECT 0 AS 选择, d.DeliveryId, d.PrintDeliveryId, d.DeliveryDate, d.CustomerId, c.CustomerName, d.CustomerAddress, d.IsPrint,
            (SELECT IFNULL(SUM(l.Amount), 0) FROM DeliveryDetail l WHERE l.DeliveryId = d.DeliveryId) AS Amount, d.UserName, d.InputTime, d.Remark,
            d.UpdateUserName, d.UpdateTime FROM Delivery d LEFT JOIN Customer c ON c.CustomerId = d.CustomerId WHERE {where}
            ORDER BY d.DeliveryDate DESC, d.DeliveryId", args);
        var lines = Db.Query($@"SELECT {DeliveryLineColumns} FROM DeliveryDetail l JOIN Delivery d ON d.DeliveryId = l.DeliveryId
            WHERE {where} ORDER BY l.Id", args);
        return Db.Set(notes.Named("Delivery"), lines.Named("DeliveryDetail"));
    }

    /// <summary>
    /// The documents whose lines go out of stock (issue notes, loss slips), by table (lines in table + "Detail"): id and date
    /// columns, the stored number kept on update, the stock move they write and the purchase number of its rows.
    /// </summary>
    static readonly Dictionary<string, (string Id, string Date, string Number, string Move, string PurchaseId)> OutOfStock = new()
    {
        ["Delivery"] = ("DeliveryId", "DeliveryDate", "PrintDeliveryId", "仓库出库", "l.PurchaseId"),
        ["Losses"] = ("LossesId", "LossesDete", null, "报损", "NULL"),
    };

    /// <summary>
    /// One such document with its lines; StockQuantity is what a line may take: the lot's stock plus the line's own
    /// quantity, which the stock already lacks.
    /// </summary>
    static DataSet OutOfStockBill(string table, string lineColumns, string id)
    {
        string key = OutOfStock[table].Id;
        return Db.Set(Db.Query($"SELECT o.*, c.CustomerName FROM {table} o LEFT JOIN Customer c ON c.CustomerId = o.CustomerId WHERE o.{key} = @p0", id).Named(table),
            Db.Query($@"SELECT {lineColumns}, l.Quantity + IFNULL((SELECT SUM(s.Quantity) FROM Stock s WHERE s.CustomerId = o.CustomerId
                    AND s.CustomerAddress = o.CustomerAddress AND {SameLot}), 0) AS StockQuantity
                FROM {table}Detail l JOIN {table} o ON o.{key} = l.{key} WHERE l.{key} = @p0 ORDER BY l.Id", id).Named(table + "Detail"));
    }

    /// <summary>Saves such a document, new or edited (its lines replaced by the sent ones), its lines taken out of stock; returns its id.</summary>
    static string SaveOutOfStock(DataSet ds, string table, bool update)
    {
        var b = OutOfStock[table];
        return SaveBill(ds, table, b.Id, b.Number, update, (con, tx, id) => DeleteOutOfStock(con, tx, table, id),
            (con, tx, id) => Db.Execute(con, tx, StockInsert + $@"
                SELECT o.{b.Id}, @p1, o.{b.Date}, l.ReceiptId, {b.PurchaseId}, o.CustomerId, o.CustomerAddress, l.Category, l.ProductName, l.ProductDesc, l.Grade,
                    l.ProductionDate, l.ShelfLife, l.Unit, l.UnitPrice, -l.Quantity, -l.Amount FROM {table}Detail l JOIN {table} o ON o.{b.Id} = l.{b.Id} WHERE o.{b.Id} = @p0", id, b.Move));
    }

    /// <summary>Takes such a document away; what it took goes back into stock.</summary>
    static void DeleteOutOfStock(SqliteConnection con, SqliteTransaction tx, string table, string id)
    {
        var b = OutOfStock[table];
        Db.Execute(con, tx, "DELETE FROM Stock WHERE BillId = @p0 AND BillType = @p1", id, b.Move);
        Db.Execute(con, tx, $"DELETE FROM {table}Detail WHERE {b.Id} = @p0", id);
        Db.Execute(con, tx, $"DELETE FROM {table} WHERE {b.Id} = @p0", id);
    }

    /// <summary>One note with its lines and the stock each may take.</summary>
    public DataSet Delivery_QueryByDeliveryId(string deliveryId) => OutOfStockBill("Delivery", DeliveryLineColumns, deliveryId);

    /// <summary>Saves a new note (tables Delivery and DeliveryDetail), its lines taken out of stock; returns its system number.</summary>
    public string Delivery_Add(XmlDataSet ds) => SaveOutOfStock(ds.Set, "Delivery", false);

    /// <summary>Saves an edited note: its lines replaced (the sent ones are all of them), its print number kept.</summary>
    public void Delivery_Update(XmlDataSet ds) => SaveOutOfStock(ds.Set, "Delivery", true);

    /// <summary>Deletes a note; what it took goes back into stock.</summary>
    public void Delivery_Delete(string deliveryId) => DeleteBill((con, tx, id) => DeleteOutOfStock(con, tx, "Delivery", id), deliveryId);

    public void Delivery_UpdatePrint(string deliveryId) => Db.Execute("UPDATE Delivery SET IsPrint = 1 WHERE DeliveryId = @p0", deliveryId);

    public void Delivery_UpdatePrintId(string deliveryId, string printDeliveryId) => Db.Execute("UPDATE Delivery SET PrintDeliveryId = @p1 WHERE DeliveryId = @p0", deliveryId, printDeliveryId);

    /// <summary>Stock lots of the canteen on hand and received by the date (yyyy-MM-dd), to be picked for a note.</summary>
    public DataTable SelProduct(string customerId, string customerAddress, string billDate)
    {
        return Db.Query($"SELECT * FROM ({StockLots}) WHERE date(InDate) <= date(@p2) ORDER BY Category, ProductName, ProductionDate", customerId, customerAddress, billDate).Named("Stock");
    }

    /// <summary>
    /// The products of the lines (a note's grid) whose lots hold less than the lines take together; the stock
    /// counts what the note being edited (billId) took already.
    /// </summary>
    public DataTable CheckGoodsStock(string customerId, string customerAddress, DataTable dt, string billDate, string billId)
    {
        var shortage = new DataTable("Shortage");
        shortage.Columns.Add("ProductName");
        foreach (var lot in dt.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r["ProductName"].ToString() != "")
                     .Select(r => (line: r, lot: Lot(r))).GroupBy(x => string.Join("|", x.lot)))
        {
            object[] args = new object[] { customerId, customerAddress, billId ?? "" }.Concat(lot.First().lot).ToArray();
            decimal stock = Convert.ToDecimal(Db.Scalar($@"SELECT IFNULL(SUM(s.Quantity), 0) FROM Stock s,
                    (SELECT @p3 AS ReceiptId, @p4 AS ProductName, @p5 AS ProductDesc, @p6 AS Grade, @p7 AS ProductionDate, @p8 AS Unit, @p9 AS UnitPrice) l
                WHERE s.CustomerId = @p0 AND s.CustomerAddress = @p1 AND IFNULL(s.BillId, '') <> @p2 AND {SameLot}", args));
            if (lot.Sum(x => Number(x.line["Quantity"])) > stock) shortage.Rows.Add(lot.First().line["ProductName"]);
        }
        return shortage;
    }

    /// <summary>What makes a line's lot, as SameLot compares it (the price as a number, the production day as text).</summary>
    static object[] Lot(DataRow r)
    {
        object Value(string c) => r[c] == DBNull.Value ? null : r[c];
        return new[] { Value("ReceiptId"), Value("ProductName"), Value("ProductDesc"), Value("Grade"),
            r["ProductionDate"] == DBNull.Value ? null : Convert.ToDateTime(r["ProductionDate"]).ToString("yyyy-MM-dd"),
            Value("Unit"), r["UnitPrice"] == DBNull.Value ? null : (object)Convert.ToDouble(r["UnitPrice"]) };
    }

    /// <summary>The meals of the canteen's weekly menus on the date, to take a note's lines from.</summary>
    public DataTable SelCustomerWeekMenu(string customerId, string customerAddress, string menuDate)
    {
        return Db.Query($@"SELECT 0 AS 选择, w.WeekMenuId, w.CustomerId, c.CustomerName, w.CustomerAddress, w.Year, w.Season, w.WeekNO, m.DayOfWeek, m.AMeal, m.MenuDate
            FROM ({Meals}) m JOIN CustomerWeekMenu w ON w.WeekMenuId = m.WeekMenuId LEFT JOIN Customer c ON c.CustomerId = w.CustomerId
            WHERE w.CustomerId = @p0 AND w.CustomerAddress = @p1 AND date(m.MenuDate) = date(@p2) ORDER BY m.MealNo", customerId, customerAddress, menuDate).Named("WeekMenu");
    }

    /// <summary>
    /// The ingredients of a meal's dish for its diners (a person's quantity × the meal's headcount option) taken from
    /// the stock lots of the canteen, oldest lot first: one row a lot, Quantity its stock and DeliveryQty what the dish
    /// takes from it.
    /// </summary>
    public DataTable GetWeekMenuProductQuantity(string weekMenuId, string dayOfWeek, string aMeal, string menuDate)
    {
        var result = Db.Query($"SELECT * FROM ({StockLots}) WHERE 0", "", "");
        result.Columns.Add("DeliveryQty", typeof(decimal));
        var menu = Db.Query($@"SELECT w.CustomerId, w.CustomerAddress, md.ProductName, md.Quantity * {string.Format(MealOption, "Num")} AS Quantity FROM ({Meals}) m JOIN CustomerWeekMenu w ON w.WeekMenuId = m.WeekMenuId
            {MealIngredients} WHERE m.WeekMenuId = @p0 AND m.DayOfWeek = @p1 AND m.AMeal = @p2 ORDER BY md.Id", weekMenuId, dayOfWeek, aMeal);
        foreach (DataRow need in menu.Rows)
        {
            decimal left = Number(need["Quantity"]);
            var lots = Db.Query($"SELECT * FROM ({StockLots}) WHERE ProductName = @p2 AND date(InDate) <= date(@p3) ORDER BY ProductionDate, InDate",
                need["CustomerId"], need["CustomerAddress"], need["ProductName"], menuDate);
            foreach (DataRow lot in lots.Rows)
            {
                if (left <= 0) break;
                decimal take = Math.Min(left, Convert.ToDecimal(lot["Quantity"]));
                left -= take;
                result.ImportRow(lot);
                result.Rows[result.Rows.Count - 1]["DeliveryQty"] = take;
            }
        }
        return result.Named("WeekMenuProduct");
    }
}
