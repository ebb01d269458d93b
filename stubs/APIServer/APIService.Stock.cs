using System.Data;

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
                  GROUP BY CustomerAddress, ProductName, ProductDesc, Grade, ProductionDate, ShelfLife, Unit, UnitPrice)
            WHERE Quantity > 0 ORDER BY CustomerAddress, ProductName, ProductionDate",
            customerId, All(customerAddress), productName ?? "").Named("Stock");
    }
}
