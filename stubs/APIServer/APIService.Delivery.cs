using System.Data;

namespace APIServer;

/// <summary>Issue notes.</summary>
public partial class APIService
{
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
        var lines = Db.Query($@"SELECT l.Id, l.DeliveryId, l.Category, l.ProductName, l.ProductDesc, l.Grade, l.ProductionDate, l.ShelfLife, l.Unit,
            l.UnitPrice, l.Quantity, l.Amount, l.CheckInfo, l.Remark FROM DeliveryDetail l JOIN Delivery d ON d.DeliveryId = l.DeliveryId
            WHERE {where} ORDER BY l.Id", args);
        return Db.Set(notes.Named("Delivery"), lines.Named("DeliveryDetail"));
    }
}
