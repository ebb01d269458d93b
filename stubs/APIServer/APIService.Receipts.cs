using System.Data;

namespace APIServer;

/// <summary>Purchase receipts.</summary>
public partial class APIService
{
    const string ReceiptColumns = @"0 AS 选择, r.ReceiptId, r.PurchaseId, r.ReceiptDate, r.Type, r.CustomerId, c.CustomerName, r.CustomerAddress,
        r.SupplyId, r.SupplyName, r.Contact, r.Phone, r.SupplyInfo, r.SupplyAddress, r.IsCompleted, r.CompletedTime, r.IsPrint,
        (SELECT IFNULL(SUM(d.Amount), 0) FROM ReceiptDetail d WHERE d.ReceiptId = r.ReceiptId) AS Amount, r.PaymentName, r.UserName,
        r.InputTime, r.Remark, r.UpdateUserName, r.UpdateTime, r.InvoiceNo, r.InvoiceDate, r.Warehouse, r.ApplyCount";

    /// <summary>
    /// Receipts of the customer: the number matches the receipt or purchase number (part of it), dates are
    /// "" (open) or yyyy-MM-dd[ HH:mm:ss], status 未确认/已确认 and print state 未打印/已打印 or 全部.
    /// </summary>
    public DataSet Receipt_Query(string purchaseId, string bDate, string eDate, string customerId, string customerAddress, string supplyId, string status, string isPrint, string wholesalerId, bool isCustomer)
    {
        string where = @"r.CustomerId = @p0 AND (@p1 = '' OR r.CustomerAddress = @p1) AND (@p2 = '' OR r.SupplyId = @p2)
            AND (@p3 = '' OR r.ReceiptId LIKE '%' || @p3 || '%' OR r.PurchaseId LIKE '%' || @p3 || '%')
            AND (@p4 = '' OR r.ReceiptDate >= @p4) AND (@p5 = '' OR r.ReceiptDate <= @p5)
            AND (@p6 = '全部' OR @p6 = '' OR r.IsCompleted = (@p6 = '已确认')) AND (@p7 = '全部' OR @p7 = '' OR r.IsPrint = (@p7 = '已打印'))";
        object[] args = { customerId, All(customerAddress), supplyId ?? "", purchaseId ?? "", bDate ?? "", eDate ?? "", status ?? "", isPrint ?? "" };
        var receipts = Db.Query($"SELECT {ReceiptColumns} FROM Receipt r LEFT JOIN Customer c ON c.CustomerId = r.CustomerId WHERE {where} ORDER BY r.ReceiptDate DESC, r.ReceiptId", args);
        var lines = Db.Query($@"SELECT d.Id, d.ReceiptId, d.Category, d.ProductName, d.ProductDesc, d.Grade, d.ProductionDate, d.ShelfLife, d.Unit,
            d.UnitPrice, d.Quantity, d.Amount, d.CheckInfo, d.Remark FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId
            WHERE {where} ORDER BY d.Id", args);
        return Db.Set(receipts.Named("Receipt"), lines.Named("ReceiptDetail"));
    }
}
