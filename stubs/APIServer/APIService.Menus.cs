using System.Data;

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

    /// <summary>Prices the ingredients of the address's dishes at their latest receipt price (of one product, or all when "").</summary>
    public void RptMaterial_UpdatePrice(string customerId, string customerAddress, string productName)
    {
        Db.Execute(@"UPDATE CustomerMenuDetail SET
                UnitPrice = (SELECT d.UnitPrice FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId
                             WHERE r.CustomerId = @p0 AND r.CustomerAddress = m.CustomerAddress AND d.ProductName = CustomerMenuDetail.ProductName
                             ORDER BY r.ReceiptDate DESC, d.Id DESC LIMIT 1)
            FROM CustomerMenu m
            WHERE m.Id = CustomerMenuDetail.MenuId AND m.CustomerId = @p0 AND (@p1 = '' OR m.CustomerAddress = @p1)
              AND (@p2 = '' OR CustomerMenuDetail.ProductName = @p2)
              AND EXISTS (SELECT 1 FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId
                          WHERE r.CustomerId = @p0 AND r.CustomerAddress = m.CustomerAddress AND d.ProductName = CustomerMenuDetail.ProductName)",
            customerId, All(customerAddress), productName ?? "");
        Db.Execute("UPDATE CustomerMenuDetail SET Amount = ROUND(IFNULL(Quantity, 0) * IFNULL(UnitPrice, 0), 2) WHERE MenuId IN (SELECT Id FROM CustomerMenu WHERE CustomerId = @p0)", customerId);
    }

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

    /// <summary>The meals of the weekly menus' days, one row a meal that has a dish (its name in MenuName).</summary>
    static readonly string Meals = string.Join(" UNION ALL ", new[] { ("Breakfast", "早餐"), ("Lunch", "午餐"), ("Dinner", "晚餐"), ("AMPastry", "上午点心"), ("PMPastry", "下午点心") }
        .Select((m, i) => $"SELECT WeekMenuId, DayOfWeek, MenuDate, '{m.Item2}' AS AMeal, {i} AS MealNo, {m.Item1} AS MenuName FROM CustomerWeekMenuDetail WHERE IFNULL({m.Item1}, '') <> ''"));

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
