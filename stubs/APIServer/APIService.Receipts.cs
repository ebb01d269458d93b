// Part of the stand-in for the server behind APIService.asmx.
using System.Data;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace APIServer;

/// <summary>Purchase receipts, their product lists, stock moves and the supplier check request.</summary>
public partial class APIService
{
    const string ReceiptColumns = @"0 AS 选择, r.ReceiptId, r.PurchaseId, r.ReceiptDate, r.Type, r.CustomerId, c.CustomerName, r.CustomerAddress,
        r.SupplyId, r.SupplyName, r.Contact, r.Phone, r.SupplyInfo, r.SupplyAddress, r.IsCompleted, r.CompletedTime, r.IsPrint,
        (SELECT IFNULL(SUM(d.Amount), 0) FROM ReceiptDetail d WHERE d.ReceiptId = r.ReceiptId) AS Amount, r.PaymentName, r.UserName,
        r.InputTime, r.Remark, r.UpdateUserName, r.UpdateTime, r.InvoiceNo, r.InvoiceDate, r.Warehouse, r.ApplyCount";

    const string LineColumns = "d.Id, d.ReceiptId, d.Category, d.ProductName, d.ProductDesc, d.Grade, d.ProductionDate, d.ShelfLife, d.Unit, d.UnitPrice, d.Quantity, d.Amount, d.CheckInfo, d.Remark";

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
        var lines = Db.Query($"SELECT {LineColumns} FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId WHERE {where} ORDER BY d.Id", args);
        return Db.Set(receipts.Named("Receipt"), lines.Named("ReceiptDetail"));
    }

    /// <summary>One receipt (by its system number) with its lines; an unknown number gives both tables empty.</summary>
    public DataSet Receipt_QueryByPurchaseId(string receiptId)
    {
        return Db.Set(Db.Query("SELECT r.*, c.CustomerName FROM Receipt r LEFT JOIN Customer c ON c.CustomerId = r.CustomerId WHERE r.ReceiptId = @p0", receiptId).Named("Receipt"),
            Db.Query($"SELECT {LineColumns}, r.Warehouse FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId WHERE d.ReceiptId = @p0 ORDER BY d.Id", receiptId).Named("ReceiptDetail"));
    }

    /// <summary>The next number of a document: prefix + today's date + a four-digit sequence.</summary>
    public string GetBillMaxId(string tbName, string fieldName, string prefix)
    {
        string table = TableName(tbName), field = TableName(fieldName);
        string stem = prefix + DateTime.Now.ToString("yyyyMMdd");
        object max = Db.Scalar($"SELECT MAX(CAST(substr([{field}], @p1, 4) AS INT)) FROM [{table}] WHERE [{field}] LIKE @p0 || '%'", stem, stem.Length + 1);
        int next = (int)Number(max) + 1;
        return stem + next.ToString("0000");
    }

    public DataTable GetCustomerById(string customerId)
    {
        return Db.Query("SELECT CustomerId, CustomerName, CompanyName, Contact, Phone FROM Customer WHERE CustomerId = @p0", customerId).Named("Customer");
    }

    /// <summary>Saves a new receipt (tables Receipt and ReceiptDetail); returns its system number.</summary>
    public string Receipt_Add(XmlDataSet ds) => SaveBill(ds.Set, "Receipt", "ReceiptId", "PurchaseId", false, null);

    /// <summary>Saves an edited receipt: the header (its purchase number kept) and its lines replaced.</summary>
    public void Receipt_Update(XmlDataSet ds) => SaveBill(ds.Set, "Receipt", "ReceiptId", "PurchaseId", true, DeleteReceipt);

    static void DeleteReceipt(SqliteConnection con, SqliteTransaction tx, string id)
    {
        Db.Execute(con, tx, "DELETE FROM ReceiptDetail WHERE ReceiptId = @p0", id);
        Db.Execute(con, tx, "DELETE FROM Receipt WHERE ReceiptId = @p0", id);
    }

    /// <summary>
    /// Saves a document sent as its header (table <paramref name="table"/>) and lines (table + "Detail"), the lines
    /// taking the header's id; an update keeps the stored number (if the document has one) when none is sent and takes the old document away
    /// first (<paramref name="remove"/>), and <paramref name="saved"/> runs in the same transaction. Returns the id.
    /// </summary>
    static string SaveBill(DataSet ds, string table, string idColumn, string numberColumn, bool update,
        Action<SqliteConnection, SqliteTransaction, string> remove, Action<SqliteConnection, SqliteTransaction, string> saved = null)
    {
        DataTable header = ds.Tables[table], lines = ds.Tables[table + "Detail"];
        string id = header.Rows[0][idColumn].ToString();
        using var con = Db.Open();
        using var tx = con.BeginTransaction();
        if (update)
        {
            object number = numberColumn == null ? null : Db.Query(con, tx, $"SELECT [{numberColumn}] FROM [{table}] WHERE [{idColumn}] = @p0", id).Rows.Cast<DataRow>().Select(r => r[0]).FirstOrDefault();
            if (number != null && header.Columns.Contains(numberColumn) && header.Rows[0][numberColumn] == DBNull.Value) header.Rows[0][numberColumn] = number;
            remove(con, tx, id);
        }
        Db.Insert(con, tx, table, header);
        foreach (DataRow line in lines.Rows)
            if (line.RowState != DataRowState.Deleted) line[idColumn] = id;
        Db.Insert(con, tx, table + "Detail", lines, "Id");
        saved?.Invoke(con, tx, id);
        tx.Commit();
        return id;
    }

    public void Receipt_Delete(string receiptId) => DeleteBill(DeleteReceipt, receiptId);

    /// <summary>Deletes a document by its remove step, in one transaction.</summary>
    static void DeleteBill(Action<SqliteConnection, SqliteTransaction, string> remove, string id)
    {
        using var con = Db.Open();
        using var tx = con.BeginTransaction();
        remove(con, tx, id);
        tx.Commit();
    }

    /// <summary>The stock move a document line makes; a SELECT of the lines follows.</summary>
    const string StockInsert = @"INSERT INTO Stock (BillId, BillType, BillDate, ReceiptId, PurchaseId, CustomerId, CustomerAddress, Category, ProductName, ProductDesc, Grade,
        ProductionDate, ShelfLife, Unit, UnitPrice, Quantity, Amount)";

    /// <summary>入库确认: the receipt is confirmed and its lines go into stock.</summary>
    public void Receipt_Check(string receiptId)
    {
        using var con = Db.Open();
        using var tx = con.BeginTransaction();
        if (Db.Execute(con, tx, "UPDATE Receipt SET IsCompleted = 1, CompletedTime = @p1 WHERE ReceiptId = @p0 AND IsCompleted = 0", receiptId, DateTime.Now) == 1)
            Db.Execute(con, tx, StockInsert + @"
                SELECT r.ReceiptId, '仓库入库', r.ReceiptDate, r.ReceiptId, r.PurchaseId, r.CustomerId, r.CustomerAddress, d.Category, d.ProductName, d.ProductDesc, d.Grade,
                    d.ProductionDate, d.ShelfLife, d.Unit, d.UnitPrice, d.Quantity, d.Amount FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId WHERE r.ReceiptId = @p0", receiptId);
        tx.Commit();
    }

    public void Receipt_UpdatePrint(string receiptId) => Db.Execute("UPDATE Receipt SET IsPrint = 1 WHERE ReceiptId = @p0", receiptId);

    public void Receipt_UpdatePurchaseId(string receiptId, string purchaseId)
    {
        Db.Execute("UPDATE Receipt SET PurchaseId = @p1 WHERE ReceiptId = @p0", receiptId, purchaseId);
        Db.Execute("UPDATE Stock SET PurchaseId = @p1 WHERE ReceiptId = @p0", receiptId, purchaseId);
    }

    /// <summary>Whether another receipt of the customer already carries the purchase number (count of them).</summary>
    public int Receipt_CheckPrintId(string customerId, string receiptId, string purchaseId)
    {
        return Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM Receipt WHERE CustomerId = @p0 AND ReceiptId <> @p1 AND PurchaseId = @p2", customerId, receiptId, purchaseId));
    }

    /// <summary>
    /// 发起对账 for the receipts sent (ReceiptId, Amount): a confirmed receipt not yet asked for is recorded;
    /// the others come back with their stock state and invoice state.
    /// </summary>
    public DataTable Receipt_ApplyInvoice(DataTable dt, string addressUserNo)
    {
        var refused = new DataTable("Refused");
        refused.Columns.Add("StockState");
        refused.Columns.Add("InvoiceState");
        foreach (DataRow r in dt.Rows)
        {
            string id = r["ReceiptId"].ToString();
            var receipt = Db.Query("SELECT IsCompleted, IFNULL(InvoiceNo, '') AS InvoiceNo, (SELECT COUNT(*) FROM InvoiceApply a WHERE a.ReceiptId = Receipt.ReceiptId) AS Applied FROM Receipt WHERE ReceiptId = @p0", id);
            if (receipt.Rows.Count == 0) continue;
            DataRow x = receipt.Rows[0];
            bool completed = (bool)x["IsCompleted"], invoiced = x["InvoiceNo"].ToString() != "", applied = Convert.ToInt32(x["Applied"]) > 0;
            if (completed && !invoiced && !applied)
                Db.Execute("INSERT INTO InvoiceApply (ReceiptId, Amount, AddressUserNo, ApplyTime) VALUES (@p0, @p1, @p2, @p3)", id, r["Amount"], addressUserNo, DateTime.Now);
            else
                refused.Rows.Add(id + (completed ? " 已入库确认" : " 未入库确认"), id + (invoiced ? " 已开票" : applied ? " 已申请对账" : " 未开票"));
        }
        return refused;
    }

    /// <summary>
    /// The lines of the documents whose ids are sent (table TbId, column Id) for Excel, one row a line; column
    /// names are plain words, as the client sums the number columns by name in a DataTable expression.
    /// </summary>
    public DataTable GetExportData(string exportName, DataTable dt)
    {
        var ids = dt.Rows.Cast<DataRow>().Select(r => r["Id"].ToString()).ToList();
        string sql = exportName switch
        {
            "Receipt" => @"SELECT r.ReceiptId AS 系统编号, r.PurchaseId AS 采购单号, r.ReceiptDate AS 采购日期, r.Type AS 采购类型, r.CustomerAddress AS 食堂地址,
                    r.SupplyName AS 供应商名称, d.Category AS 分类, d.ProductName AS 商品名称, d.ProductDesc AS 产地品牌生产商, d.Grade AS 等级规格,
                    d.ProductionDate AS 生产日期, d.ShelfLife AS 保质期, d.Unit AS 单位, d.UnitPrice AS 价格, d.Quantity AS 数量, d.Amount AS 金额, d.Remark AS 备注
                FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId WHERE r.ReceiptId IN ({0}) ORDER BY r.ReceiptDate, r.ReceiptId, d.Id",
            "Delivery" => @"SELECT d.DeliveryId AS 系统编号, d.PrintDeliveryId AS 出库单号, d.DeliveryDate AS 出库日期, d.CustomerAddress AS 食堂地址,
                    l.Category AS 分类, l.ProductName AS 商品名称, l.ProductDesc AS 产地品牌生产商, l.Grade AS 等级规格, l.ProductionDate AS 生产日期,
                    l.ShelfLife AS 保质期, l.Unit AS 单位, l.UnitPrice AS 价格, l.Quantity AS 数量, l.Amount AS 金额, l.PurchaseId AS 采购单号, l.Remark AS 备注
                FROM DeliveryDetail l JOIN Delivery d ON d.DeliveryId = l.DeliveryId WHERE d.DeliveryId IN ({0}) ORDER BY d.DeliveryDate, d.DeliveryId, l.Id",
            "Losses" => @"SELECT o.LossesId AS 报损单号, o.LossesDete AS 报损日期, o.CustomerAddress AS 食堂地址, l.Category AS 分类, l.ProductName AS 商品名称,
                    l.ProductDesc AS 产地品牌生产商, l.Grade AS 等级规格, l.ProductionDate AS 生产日期, l.ShelfLife AS 保质期, l.Unit AS 单位, l.UnitPrice AS 价格,
                    l.Quantity AS 数量, l.Amount AS 金额, l.Remark AS 备注 FROM LossesDetail l JOIN Losses o ON o.LossesId = l.LossesId
                WHERE o.LossesId IN ({0}) ORDER BY o.LossesDete, o.LossesId, l.Id",
            "StockBalance" => @"SELECT b.BalanceId AS 结存单号, b.BalanceDate AS 结存日期, b.CustomerAddress AS 食堂地址, l.Category AS 分类, l.ProductName AS 商品名称,
                    l.ProductDesc AS 产地品牌生产商, l.Grade AS 等级规格, l.ProductionDate AS 生产日期, l.ShelfLife AS 保质期, l.Unit AS 单位, l.UnitPrice AS 价格,
                    l.Quantity AS 数量, l.Amount AS 金额, l.PurchaseId AS 采购单号, l.Remark AS 备注 FROM StockBalanceDetail l JOIN StockBalance b ON b.BalanceId = l.BalanceId
                WHERE b.BalanceId IN ({0}) ORDER BY b.BalanceDate, b.BalanceId, l.Id",
            _ => throw new ArgumentException("没有这种导出: " + exportName)
        };
        string list = string.Join(",", ids.Select((id, i) => "@p" + i));
        return Db.Query(string.Format(sql, ids.Count == 0 ? "NULL" : list), ids.Cast<object>().ToArray()).Named(exportName);
    }

    /// <summary>Issue-note lines that took this receipt's goods, their quantities negative (taken out).</summary>
    public DataTable Receipt_GetDelivery(string receiptId)
    {
        return Db.Query("SELECT ProductName, ProductDesc, Grade, ProductionDate, Unit, -Quantity AS Quantity, DeliveryId AS BillId FROM DeliveryDetail WHERE ReceiptId = @p0", receiptId).Named("Delivery");
    }

    static DataTable List(string sql, string name, params object[] args) => Db.Query(sql, args).Named(name);

    /// <summary>Lists for a receipt bought outside a supplier's range: what the linked suppliers offer and what the customer bought before.</summary>
    public DataSet GetReceiptBaseData(string customerId, string customerAddress)
    {
        string products = @"SELECT p.Category, p.ProductName, p.ProductDesc, p.Grade, p.ShelfLife, p.Unit, p.CheckInfo FROM SupplyProduct p JOIN SupplyCustomer sc ON sc.SupplyId = p.SupplyId WHERE sc.CustomerId = @p0
            UNION SELECT d.Category, d.ProductName, d.ProductDesc, d.Grade, d.ShelfLife, d.Unit, d.CheckInfo FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId WHERE r.CustomerId = @p0";
        var ds = Db.Set(new[] { "ProductName", "ProductDesc", "Grade", "ShelfLife", "Unit", "CheckInfo", "Category" }
            .Select(c => List($"SELECT DISTINCT {c} FROM ({products}) WHERE IFNULL({c}, '') <> '' ORDER BY {c}", c, customerId)).ToArray());
        ds.Tables.Add(List("SELECT DISTINCT SupplyInfo FROM Receipt WHERE CustomerId = @p0 AND IFNULL(SupplyInfo, '') <> '' ORDER BY SupplyInfo", "SupplyInfo", customerId));
        return ds;
    }

    /// <summary>Lists of what a supplier offers (定点采购).</summary>
    public DataSet GetReceiptBaseDataBySupply(string supplyId, string customerId)
    {
        return Db.Set(new[] { "ProductName", "ProductDesc", "Grade", "ShelfLife", "Unit", "CheckInfo", "Category", "Warehouse" }
            .Select(c => List($"SELECT DISTINCT {c} FROM SupplyProduct WHERE SupplyId = @p0 AND IFNULL({c}, '') <> '' ORDER BY {c}", c, supplyId)).ToArray());
    }

    /// <summary>Lists for one product: of the supplier ("" = any linked supplier and the customer's earlier receipts).</summary>
    public DataSet GetReceiptBaseDataByProduct(string supplyId, string customerId, string productName)
    {
        string products = @"SELECT p.ProductDesc, p.Grade, p.ShelfLife, p.Unit, p.CheckInfo, p.ProductName FROM SupplyProduct p
                WHERE (@p0 <> '' AND p.SupplyId = @p0) OR (@p0 = '' AND p.SupplyId IN (SELECT SupplyId FROM SupplyCustomer WHERE CustomerId = @p1))
            UNION SELECT d.ProductDesc, d.Grade, d.ShelfLife, d.Unit, d.CheckInfo, d.ProductName FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId
                WHERE r.CustomerId = @p1 AND (@p0 = '' OR r.SupplyId = @p0)";
        return Db.Set(new[] { "ProductDesc", "Grade", "ShelfLife", "Unit", "CheckInfo" }
            .Select(c => List($"SELECT DISTINCT {c} FROM ({products}) WHERE ProductName = @p2 AND IFNULL({c}, '') <> '' ORDER BY {c}", c, supplyId ?? "", customerId, productName)).ToArray());
    }

    const string LastLine = @"SELECT d.Category, d.ProductDesc, d.Grade, d.ShelfLife, d.Unit, d.UnitPrice, d.ProductionDate, -1 AS PrevDate, r.Warehouse
        FROM ReceiptDetail d JOIN Receipt r ON r.ReceiptId = d.ReceiptId";

    /// <summary>The last line of the product bought from the supplier at the address; else what the supplier offers (made the receipt day).</summary>
    public DataTable Receipt_GetLastRecord(string customerId, string supplyId, string customerAddress, string productName)
    {
        var last = Db.Query($"{LastLine} WHERE r.CustomerId = @p0 AND r.SupplyId = @p1 AND r.CustomerAddress = @p2 AND d.ProductName = @p3 ORDER BY r.ReceiptDate DESC, d.Id DESC LIMIT 1",
            customerId, supplyId, customerAddress, productName);
        if (last.Rows.Count == 0)
            last = Db.Query("SELECT Category, ProductDesc, Grade, ShelfLife, Unit, UnitPrice, NULL AS ProductionDate, 0 AS PrevDate, Warehouse FROM SupplyProduct WHERE SupplyId = @p0 AND ProductName = @p1 LIMIT 1", supplyId, productName);
        return last.Named("LastRecord");
    }

    /// <summary>The last line of the product bought at the address from any supplier.</summary>
    public DataTable Receipt_GetLastProduct(string customerId, string customerAddress, string productName)
    {
        return Db.Query($"{LastLine} WHERE r.CustomerId = @p0 AND r.CustomerAddress = @p1 AND d.ProductName = @p2 ORDER BY r.ReceiptDate DESC, d.Id DESC LIMIT 1",
            customerId, customerAddress, productName).Named("LastRecord");
    }

    public void ReceiptLog_Add(DataTable dt)
    {
        using var con = Db.Open();
        Db.Insert(con, null, "ReceiptLog", dt, "Id");
    }

    /// <summary>申请退回: records the request (table ApplyModify) and counts it on the receipt.</summary>
    public void ApplyModify_Add(DataTable dt)
    {
        using var con = Db.Open();
        Db.Insert(con, null, "ApplyModify", dt, "Id");
        foreach (DataRow r in dt.Rows) Db.Execute(con, null, "UPDATE Receipt SET ApplyCount = IFNULL(ApplyCount, 0) + 1 WHERE ReceiptId = @p0", r["ReceiptId"]);
    }

    /// <summary>A known supplier's name, contact and phone by its certificate (unified social credit) number.</summary>
    public DataTable SupplyChecked_GetSupplyInfo(string certificateNo)
    {
        return Db.Query("SELECT SupplyId, SupplyName, Contact, Phone FROM Supply WHERE CertificateNo = @p0", certificateNo).Named("Supply");
    }

    public void SupplyChecked_Add(DataTable dt)
    {
        using var con = Db.Open();
        Db.Insert(con, null, "SupplyChecked", dt, "Id");
    }
}
