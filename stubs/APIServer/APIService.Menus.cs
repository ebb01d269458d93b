// Part of the stand-in for the server behind APIService.asmx.
using System.Data;
using Microsoft.Data.Sqlite;

namespace APIServer;

/// <summary>Dishes, weekly menus, menu budget.</summary>
public partial class APIService
{
    /// <summary>Dishes of the customer whose name holds the text, with their ingredients.</summary>
    public DataSet CustomerMenu_Query(string menuName, string customerId, string customerAddress)
    {
        string where = "m.CustomerId = @p0 AND (@p1 = '' OR m.CustomerAddress = @p1) AND m.MenuName LIKE '%' || @p2 || '%'";
        object[] args = { customerId, All(customerAddress), menuName ?? "" };
        var menus = Db.Query($@"SELECT 0 AS 选择, m.Id, m.CustomerId, c.CustomerName, m.CustomerAddress, m.MenuName,
            (SELECT IFNULL(SUM(d.Amount), 0) FROM CustomerMenuDetail d WHERE d.MenuId = m.Id) AS Amount
            FROM CustomerMenu m LEFT JOIN Customer c ON c.CustomerId = m.CustomerId WHERE {where} ORDER BY m.MenuName", args);
        var lines = Db.Query($@"SELECT d.Id, d.MenuId, d.Category, d.ProductCode, d.ProductName, d.Unit, d.Quantity, d.UnitPrice, d.Amount
            FROM CustomerMenuDetail d JOIN CustomerMenu m ON m.Id = d.MenuId WHERE {where} ORDER BY d.Id", args);
        return Db.Set(menus.Named("CustomerMenu"), lines.Named("CustomerMenuDetail"));
    }

    /// <summary>
    /// The latest receipt line of each product per customer and address: its category, origin, grade, supplier,
    /// purchase unit and price, and the price per use unit where a unit conversion is set (price / rate).
    /// </summary>
    const string LatestPrices = @"SELECT r.CustomerId, r.CustomerAddress, d.ProductName, d.Category, d.ProductDesc, d.Grade, r.SupplyId, d.Unit AS PurchaseUnit, d.UnitPrice AS NewPrice,
            IFNULL(u.Unit, d.Unit) AS Unit, IFNULL(u.Rate, 1) AS Rate, ROUND(d.UnitPrice * 1.0 / IFNULL(u.Rate, 1), 2) AS UnitPrice
        FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId
        LEFT JOIN UnitConver u ON u.CustomerId = r.CustomerId AND u.CustomerAddress = r.CustomerAddress AND u.ProductName = d.ProductName AND IFNULL(u.Grade, '') = IFNULL(d.Grade, '')
        WHERE d.Id = (SELECT d2.Id FROM ReceiptDetail d2 JOIN Receipt r2 ON r2.ReceiptId = d2.ReceiptId WHERE r2.CustomerId = r.CustomerId
            AND r2.CustomerAddress = r.CustomerAddress AND d2.ProductName = d.ProductName ORDER BY r2.ReceiptDate DESC, d2.Id DESC LIMIT 1)";

    /// <summary>Prices the ingredients of the address's dishes at their latest receipt price per use unit (of one product, or all when "").</summary>
    public void RptMaterial_UpdatePrice(string customerId, string customerAddress, string productName)
    {
        Db.Execute($@"UPDATE CustomerMenuDetail SET UnitPrice = p.UnitPrice, Amount = ROUND(IFNULL(CustomerMenuDetail.Quantity, 0) * p.UnitPrice, 2)
            FROM CustomerMenu m, ({LatestPrices}) p
            WHERE m.Id = CustomerMenuDetail.MenuId AND m.CustomerId = @p0 AND (@p1 = '' OR m.CustomerAddress = @p1) AND (@p2 = '' OR CustomerMenuDetail.ProductName = @p2)
              AND p.CustomerId = m.CustomerId AND p.CustomerAddress = m.CustomerAddress AND p.ProductName = CustomerMenuDetail.ProductName",
            customerId, All(customerAddress), productName ?? "");
    }

    /// <summary>The ingredients of the address's dishes with their latest purchase price and unit, use unit, rate and price in the dishes.</summary>
    public DataTable RptMaterial_Query(string customerId, string customerAddress, string productName)
    {
        return Db.Query($@"SELECT md.ProductName AS Material, p.NewPrice, p.PurchaseUnit, IFNULL(p.Unit, MAX(md.Unit)) AS Unit, p.Rate, MAX(md.UnitPrice) AS UnitPrice
            FROM CustomerMenuDetail md JOIN CustomerMenu m ON m.Id = md.MenuId
            LEFT JOIN ({LatestPrices}) p ON p.CustomerId = m.CustomerId AND p.CustomerAddress = m.CustomerAddress AND p.ProductName = md.ProductName
            WHERE m.CustomerId = @p0 AND (@p1 = '' OR m.CustomerAddress = @p1) AND md.ProductName LIKE '%' || @p2 || '%'
            GROUP BY md.ProductName ORDER BY md.ProductName", customerId, All(customerAddress), productName ?? "").Named("Material");
    }

    /// <summary>The products the address can cook with: what it received and what its suppliers offer.</summary>
    public DataTable GetCustomerMenuBaseData(string customerId, string customerAddress)
    {
        return Db.Query(@"SELECT d.ProductName FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId WHERE r.CustomerId = @p0 AND r.CustomerAddress = @p1
            UNION SELECT p.ProductName FROM SupplyProduct p JOIN SupplyCustomer sc ON sc.SupplyId = p.SupplyId WHERE sc.CustomerId = @p0
            ORDER BY 1", customerId, customerAddress).Named("ProductName");
    }

    public DataTable RptMaterial_GetProductName(string customerId, string customerAddress) => GetCustomerMenuBaseData(customerId, customerAddress);

    /// <summary>A product's category, use unit and latest price per use unit at the address (no row when never received).</summary>
    public DataTable GetProductPrice(string customerId, string customerAddress, string productName)
    {
        return Db.Query($"SELECT Category, Unit, UnitPrice FROM ({LatestPrices}) WHERE CustomerId = @p0 AND CustomerAddress = @p1 AND ProductName = @p2",
            customerId, customerAddress, productName).Named("Price");
    }

    /// <summary>更换材料: the ingredient is replaced in the address's dishes by the product, at the product's category, unit and price.</summary>
    public void RptMaterial_UpdateMaterial(string customerId, string customerAddress, string material, string productName)
    {
        Db.Execute($@"UPDATE CustomerMenuDetail SET ProductName = @p3, Category = IFNULL(p.Category, CustomerMenuDetail.Category), Unit = IFNULL(p.Unit, CustomerMenuDetail.Unit)
            FROM CustomerMenu m LEFT JOIN ({LatestPrices}) p ON p.CustomerId = m.CustomerId AND p.CustomerAddress = m.CustomerAddress AND p.ProductName = @p3
            WHERE m.Id = CustomerMenuDetail.MenuId AND m.CustomerId = @p0 AND m.CustomerAddress = @p1 AND CustomerMenuDetail.ProductName = @p2",
            customerId, customerAddress, material, productName);
        RptMaterial_UpdatePrice(customerId, customerAddress, productName);
    }

    /// <summary>One dish (table CustomerMenu) with its ingredients (CustomerMenuDetail).</summary>
    public DataSet CustomerMenu_QueryById(string id)
    {
        return Db.Set(Db.Query("SELECT * FROM CustomerMenu WHERE Id = @p0", id).Named("CustomerMenu"),
            Db.Query("SELECT * FROM CustomerMenuDetail WHERE MenuId = @p0 ORDER BY Id", id).Named("CustomerMenuDetail"));
    }

    /// <summary>Saves a new dish: the header gets its number, the ingredients take it.</summary>
    public void CustomerMenu_Add(XmlDataSet ds) => SaveMenu(ds.Set, false);

    /// <summary>Saves an edited dish: its header and all its ingredients replaced by the sent ones.</summary>
    public void CustomerMenu_Update(XmlDataSet ds) => SaveMenu(ds.Set, true);

    static void SaveMenu(DataSet ds, bool update)
    {
        using var con = Db.Open();
        using var tx = con.BeginTransaction();
        DataTable header = ds.Tables["CustomerMenu"];
        object id = header.Rows[0]["Id"];
        if (update) DeleteMenu(con, tx, id);
        Db.Insert(con, tx, "CustomerMenu", header, update ? new string[0] : new[] { "Id" });
        if (!update) id = Db.Query(con, tx, "SELECT last_insert_rowid()").Rows[0][0];
        foreach (DataRow line in ds.Tables["CustomerMenuDetail"].Rows)
            if (line.RowState != DataRowState.Deleted) line["MenuId"] = id;
        Db.Insert(con, tx, "CustomerMenuDetail", ds.Tables["CustomerMenuDetail"], "Id");
        tx.Commit();
    }

    static void DeleteMenu(SqliteConnection con, SqliteTransaction tx, object id)
    {
        Db.Execute(con, tx, "DELETE FROM CustomerMenuDetail WHERE MenuId = @p0", id);
        Db.Execute(con, tx, "DELETE FROM CustomerMenu WHERE Id = @p0", id);
    }

    public void CustomerMenu_Delete(string id) => DeleteBill(DeleteMenu, id);

    /// <summary>The amount of one dish of the address (0 for a name that is no dish).</summary>
    const string DishAmount = @"IFNULL((SELECT SUM(md.Amount) FROM CustomerMenu dm JOIN CustomerMenuDetail md ON md.MenuId = dm.Id
        WHERE dm.CustomerId = w.CustomerId AND dm.CustomerAddress = w.CustomerAddress AND dm.MenuName = {0}), 0)";

    public DataSet CustomerWeekMenu_Query(string weekNo, string customerId, string customerAddress)
    {
        string where = "w.CustomerId = @p0 AND (@p1 = '' OR w.CustomerAddress = @p1) AND (@p2 = '' OR w.WeekNO = @p2)";
        object[] args = { customerId, All(customerAddress), weekNo ?? "" };
        var plans = Db.Query($@"SELECT 0 AS 选择, w.WeekMenuId, w.CustomerId, c.CustomerName, w.CustomerAddress, w.Year, w.Season, w.WeekNO, w.UserName,
            w.BDate, w.EDate FROM CustomerWeekMenu w LEFT JOIN Customer c ON c.CustomerId = w.CustomerId WHERE {where}
            ORDER BY w.Year DESC, w.WeekNO DESC", args);
        string amount = string.Join(" + ", new[] { "d.Breakfast", "d.Lunch", "d.Dinner", "d.AMPastry", "d.PMPastry" }.Select(c => string.Format(DishAmount, c)));
        var days = Db.Query($@"SELECT d.Id, d.WeekMenuId, d.DayOfWeek, d.MenuDate, d.Breakfast, d.Lunch, d.Dinner, d.AMPastry, d.PMPastry, d.Remark,
            {amount} AS Amount FROM CustomerWeekMenuDetail d JOIN CustomerWeekMenu w ON w.WeekMenuId = d.WeekMenuId WHERE {where}
            ORDER BY d.MenuDate, d.Id", args);
        return Db.Set(plans.Named("CustomerWeekMenu"), days.Named("CustomerWeekMenuDetail"));
    }

    const string WeekMenuDayColumns = "Id, WeekMenuId, DayOfWeek, MenuDate, Breakfast, Lunch, Dinner, AMPastry, PMPastry, Remark";

    /// <summary>One plan (with the customer's name) and its days in date order; an unknown id gives both tables empty.</summary>
    public DataSet CustomerWeekMenu_QueryById(string weekMenuId)
    {
        return Db.Set(Db.Query("SELECT w.*, c.CustomerName FROM CustomerWeekMenu w LEFT JOIN Customer c ON c.CustomerId = w.CustomerId WHERE w.WeekMenuId = @p0", weekMenuId).Named("CustomerWeekMenu"),
            Db.Query($"SELECT {WeekMenuDayColumns} FROM CustomerWeekMenuDetail WHERE WeekMenuId = @p0 ORDER BY MenuDate, Id", weekMenuId).Named("CustomerWeekMenuDetail"));
    }

    /// <summary>Saves a new plan; its days take the plan's id.</summary>
    public void CustomerWeekMenu_Add(XmlDataSet ds) => SaveBill(ds.Set, "CustomerWeekMenu", "WeekMenuId", null, false, null);

    /// <summary>Saves an edited plan: the sent days replace its days.</summary>
    public void CustomerWeekMenu_Update(XmlDataSet ds) => SaveBill(ds.Set, "CustomerWeekMenu", "WeekMenuId", null, true, DeleteWeekMenu);

    static void DeleteWeekMenu(SqliteConnection con, SqliteTransaction tx, string id)
    {
        Db.Execute(con, tx, "DELETE FROM CustomerWeekMenuDetail WHERE WeekMenuId = @p0", id);
        Db.Execute(con, tx, "DELETE FROM CustomerWeekMenu WHERE WeekMenuId = @p0", id);
    }

    public void CustomerWeekMenu_Delete(string weekMenuId) => DeleteBill(DeleteWeekMenu, weekMenuId);

    /// <summary>The dish (dm) of a meal (m) of a plan (w) and its ingredients (md).</summary>
    const string MealIngredients = @"JOIN CustomerMenu dm ON dm.CustomerId = w.CustomerId AND dm.CustomerAddress = w.CustomerAddress AND dm.MenuName = m.MenuName
        JOIN CustomerMenuDetail md ON md.MenuId = dm.Id";

    /// <summary>The dishes of a plan's meals (m, w: the plan) with their ingredients (md), each dish once.</summary>
    static readonly string PlanDishes = $"FROM (SELECT DISTINCT WeekMenuId, MenuName FROM ({{0}})) m JOIN CustomerWeekMenu w ON w.WeekMenuId = m.WeekMenuId {MealIngredients}";

    /// <summary>更新菜品用料: the ingredients of the plan's dishes are priced at their latest receipts.</summary>
    public void SaveCustomerMenuForWeek(string weekMenuId)
    {
        foreach (DataRow dish in Db.Query($"SELECT DISTINCT w.CustomerId, w.CustomerAddress, md.ProductName {string.Format(PlanDishes, Meals)} WHERE w.WeekMenuId = @p0", weekMenuId).Rows)
            RptMaterial_UpdatePrice(dish["CustomerId"].ToString(), dish["CustomerAddress"].ToString(), dish["ProductName"].ToString());
    }

    /// <summary>The public notice of a plan: its days in date order, and the ingredients (Material, Dosage, Unit) of each dish it serves.</summary>
    public DataSet QueryPublicMenu(string customerId, string customerAddress, string weekMenuId)
    {
        return Db.Set(Db.Query("SELECT DayOfWeek, MenuDate, Breakfast, Lunch, Dinner, AMPastry, PMPastry FROM CustomerWeekMenuDetail WHERE WeekMenuId = @p0 ORDER BY MenuDate, Id", weekMenuId).Named("CustomerWeekMenuDetail"),
            Db.Query($"SELECT m.MenuName, md.ProductName AS Material, md.Quantity AS Dosage, md.Unit {string.Format(PlanDishes, Meals)} WHERE w.WeekMenuId = @p0 ORDER BY m.MenuName, md.Id", weekMenuId).Named("CustomerMenuDetail"));
    }

    /// <summary>
    /// The meals of the weekly menus' days, one row a meal that has a dish (its name in MenuName, its plan row in DayRow); MealOption is the
    /// stem of the meal's options (txtLunch: txtLunchNum diners, txtLunchAmount per-person standard).
    /// </summary>
    static readonly string Meals = string.Join(" UNION ALL ", new[] { ("Breakfast", "早餐"), ("Lunch", "午餐"), ("Dinner", "晚餐"), ("AMPastry", "上午点心"), ("PMPastry", "下午点心") }
        .Select((m, i) => $"SELECT WeekMenuId, DayOfWeek, MenuDate, Id AS DayRow, '{m.Item2}' AS AMeal, {i} AS MealNo, {m.Item1} AS MenuName, 'txt{m.Item1}' AS MealOption FROM CustomerWeekMenuDetail WHERE IFNULL({m.Item1}, '') <> ''"));

    /// <summary>An option of a meal (m) at its plan's canteen (w) as a number: "Num" its diners, "Amount" its per-person standard.</summary>
    const string MealOption = "IFNULL((SELECT CAST(o.Data AS REAL) FROM Options o WHERE o.CustomerId = w.CustomerId AND o.CustomerAddress = w.CustomerAddress AND o.Name = m.MealOption || '{0}'), 0)";

    /// <summary>
    /// 食材用量预算表 of one meal of a plan's day: the header (diners and per-person standard from the options, the two
    /// totals) and the Detail lines, the ingredients of each dish (序号 numbering the dishes) a person (用量, 金额) and
    /// the whole canteen (用量1, 金额1) take, a dish's quantities being a person's.
    /// </summary>
    public DataSet MenuBudge_Print(string weekMenuId, string dayOfWeek, string aMeal)
    {
        string from = $"FROM ({Meals}) m JOIN CustomerWeekMenu w ON w.WeekMenuId = m.WeekMenuId", where = "WHERE m.WeekMenuId = @p0 AND m.DayOfWeek = @p1 AND m.AMeal = @p2";
        string diners = string.Format(MealOption, "Num");
        var header = Db.Query($@"SELECT w.Year, w.Season, w.WeekNO, m.DayOfWeek, m.AMeal, w.CustomerAddress, {diners} AS MaxNum,
            {string.Format(MealOption, "Amount")} AS Amount {from} {where} LIMIT 1", weekMenuId, dayOfWeek, aMeal);
        var lines = Db.Query($@"SELECT 0 AS 序号, m.MenuName AS 菜品名称, md.Category AS 类别, md.ProductName AS 食材名称, md.ProductCode AS 编号, md.UnitPrice AS 单价,
                md.Quantity AS 用量, md.Unit AS 单位, ROUND(IFNULL(md.Quantity, 0) * IFNULL(md.UnitPrice, 0), 2) AS 金额,
                md.Quantity * {diners} AS 用量1, md.Unit AS 单位1, ROUND(IFNULL(md.Quantity, 0) * IFNULL(md.UnitPrice, 0) * {diners}, 2) AS 金额1
            {from} {MealIngredients} {where} ORDER BY m.MenuDate, m.DayRow, md.Id", weekMenuId, dayOfWeek, aMeal);
        var dishes = lines.Rows.Cast<DataRow>().Select(r => r["菜品名称"]).Distinct().ToList();
        foreach (DataRow r in lines.Rows) r["序号"] = dishes.IndexOf(r["菜品名称"]) + 1;
        decimal Total(string column) => lines.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r[column]));
        header.Columns.Add("TotalAmount1", typeof(decimal));
        header.Columns.Add("TotalAmount2", typeof(decimal));
        foreach (DataRow r in header.Rows)
        {
            r["TotalAmount1"] = Total("金额");
            r["TotalAmount2"] = Total("金额1");
        }
        return Db.Set(header.Named("MenuBudget"), lines.Named("Detail"));
    }

    /// <summary>One row per weekly menu, weekday and meal that has a dish ("全部" for any week or weekday).</summary>
    public DataSet MenuBudget_Query(string customerId, string customerAddress, string weekNo, string dayOfWeek)
    {
        return Db.Set(Db.Query($@"SELECT DISTINCT 0 AS 选择, w.WeekMenuId, w.CustomerId, c.CustomerName, w.CustomerAddress, w.Year, w.Season, w.WeekNO,
                m.DayOfWeek, m.AMeal FROM ({Meals}) m JOIN CustomerWeekMenu w ON w.WeekMenuId = m.WeekMenuId LEFT JOIN Customer c ON c.CustomerId = w.CustomerId
            WHERE w.CustomerId = @p0 AND (@p1 = '' OR w.CustomerAddress = @p1) AND (@p2 = '' OR w.WeekNO = @p2) AND (@p3 = '' OR m.DayOfWeek = @p3)
            ORDER BY w.Year, w.WeekNO, m.MenuDate, m.MealNo",
            customerId, All(customerAddress), All(weekNo), All(dayOfWeek)).Named("MenuBudget"));
    }
}
