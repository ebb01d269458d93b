/*
 * Tests the stock screens through their handlers: the stock query, loss slips, the product ledger,
 * and stock balances with the opening-balance import. Stock reads a product's current stock
 * through DeliveryTests.Stock, so a test takes a reading first and compares against it afterwards.
 * Deleting each slip or balance it made puts the stock back for the other tests. NewSlip answers
 * the slip editor and its product picker as a user would, and OpeningSheet writes an .xls file
 * with NPOI for the import.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EvnoLin.Platform;
using EvnoLin.Platform.打印模块;
using Xunit;

namespace EvnoLin.Tests
{
    /// <summary>Jobs 32-36: loss slips, the stock report, the product ledger, stock balances.</summary>
    [Collection("server")]
    public class StockTests
    {
        [Fact]
        public void TheStockReportListsEachLotWithTheDaysToItsExpiryAndExportsWithoutItsColourColumn()
        {
            StartTests.Login("T001", "123456");
            frmMain_Old menu = StartTests.OpenMenu();
            frmStockQuery frm = StartTests.Open<frmStockQuery>(menu, "btnStock");
            Ui.Run(() => Ui.Get<BarButtonItem>(frm, "btnSearch").PerformClick());
            // The view's underlying table is read, so columns such as OutDate and CustomerAddress
            // are available whether or not they are shown.
            DataTable lots = Ui.Get<GridView>(frm, "gridView1").DataView.Table;
            DataRow eggs = lots.Select("ProductName='鸡蛋'").Single();
            // Produced 2026-11-01 and good for 20 days: past its expiry by today's count.
            Assert.Equal((int)(new DateTime(2026, 11, 21) - DateTime.Today).TotalDays, Convert.ToInt32(eggs["OutDate"]));
            // Distinct collapses the address column to one value per address, so a single element
            // proves that every lot is in 一号食堂.
            Assert.Equal(new[] { "一号食堂" }, lots.Rows.Cast<DataRow>().Select(r => (string)r["CustomerAddress"]).Distinct());

            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "stock-" + Guid.NewGuid().ToString("N") + ".xls");
            Ui.Run(() => Ui.Get<BarButtonItem>(frm, "btnExport").PerformClick(), dialog: f => Ui.SaveAs(f, path));
            Assert.Equal(new[] { "导出成功!" }, Ui.Messages);
            Aspose.Cells.Cells cells = new Aspose.Cells.Workbook(path).Worksheets[0].Cells;
            // The header row has index 1, with 商品名称 in its second column.
            Assert.Equal("商品名称", cells[1, 1].StringValue);
            // None of the first 16 header cells may be Color.
            Assert.DoesNotContain(Enumerable.Range(0, 16).Select(c => cells[1, c].StringValue), h => h == "Color");
            System.IO.File.Delete(path);
            // The next search rebinds the grid with its colour column, hidden again.
            Ui.Run(() => Ui.Get<BarButtonItem>(frm, "btnSearch").PerformClick());
            Assert.False(Ui.Get<GridView>(frm, "gridView1").Columns["Color"].Visible);
            frm.Close();
            Ui.CloseMainMenu(menu);
        }
   
        static decimal Stock(string product) => DeliveryTests.Stock(product);

        /// <summary>A new loss slip as a user makes it: today's date, the lots of the product from one receipt picked, a quantity typed in each, a remark.</summary>
        static Action<Form> NewSlip(string product, string receiptId, string quantity, string remark = "变质")
        {
            // The delegate is given to Ui.Press as the dialog answer and is called for each form
            // that opens, whether the slip editor or the product picker it raises.
            return f =>
            {
                if (f is frmSelProduct pick)
                {
                    // Ticks the rows of this product from this receipt and explicitly unticks
                    // every other row.
                    foreach (DataRow r in pick.dt.Rows) r["选择"] = product.Equals(r["ProductName"]) && receiptId.Equals(r["ReceiptId"]);
                    Ui.Get<SimpleButton>(pick, "btnOK").PerformClick();
                    return;
                }
                Ui.Get<EvnoLin.Control.DateEdit>(f, "txtLossesDete").DateTime = DateTime.Today;
                // The picker that opens here is answered by the branch above, within this same
                // delegate.
                Ui.Get<SimpleButton>(f, "btnSelProduct").PerformClick();
                GridView view = Ui.Get<GridView>(f, "gridView1");
                for (int i = 0; i < view.RowCount; i++) Ui.EditCell(view, i, "Quantity", quantity);
                // This first 确定 comes while the remark is still empty, so the slip is saved only
                // by the second press below.
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
                Ui.Get<EvnoLin.Control.MemoEdit>(f, "txtRemark").Text = remark;
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            };
        }

        [Fact]
        public void NineLossLinesAreSavedAsSlipsOfEightAndOneWhichTakeTheirStockUntilDeleted()
        {
            frmLosses frm = StartTests.OpenScreen<frmLosses>("btnLosses", out frmMain_Old menu);
            decimal cabbage = Stock("白菜");
            // Yes answers the duplicate-product question, so the save goes ahead.
            Ui.Press(frm, "btnAddNew", DialogResult.Yes, NewSlip("白菜", "P202611030001", "5"));
            Assert.True(Ui.Errors.Count == 0, string.Join("\n", Ui.Errors));
            // The first 确定 comes before the remark is written.
            Assert.Equal(new[] { "备注不能为空!", "白菜 商品有重复，是否继续保存？" }, Ui.Messages);
            // Slip ids start with L and today's yyyyMMdd; LIKE with * matches the rest, and the
            // rows are sorted by id.
            DataRow[] slips = Ui.Grid(frm).Select("LossesId LIKE 'L" + DateTime.Today.ToString("yyyyMMdd") + "*'", "LossesId");
            // Substring(13) skips the L, the eight date digits and four more characters, leaving
            // the _1 or _2 suffix.
            Assert.Equal(new[] { "_1", "_2" }, slips.Select(r => ((string)r["LossesId"]).Substring(13)));
            // Nine lines of 5 are split into slips of 8 and 1 lines: 8×5 = 40 and 1×5 = 5, so 45
            // leave the stock.
            Assert.Equal(new[] { 40m, 5m }, slips.Select(r => (decimal)r["Quantity"]));
            Assert.Equal(cabbage - 45, Stock("白菜"));

            string[] ids = slips.Select(r => (string)r["LossesId"]).ToArray();
            Ui.Tick(frm, "LossesId", ids);
            Ui.Press(frm, "btnDelete", DialogResult.Yes);
            Assert.Equal(new[] { "是否删除选中记录?", "操作成功!" }, Ui.Messages);
            Assert.Empty(Ui.Grid(frm).Select("LossesId LIKE 'L" + DateTime.Today.ToString("yyyyMMdd") + "*'"));
            Assert.Equal(cabbage, Stock("白菜"));
            var log = new APIService().SysLog_Query("T001", "", "", "报损单", "删除").Rows.Cast<DataRow>().Select(r => (string)r["Remark"]);
            // Each deleted id must have exactly one log entry; the ids are already in ascending
            // order, so the sorted remarks line up with them.
            Assert.Equal(ids.Select(id => "删除单据系统编号：" + id), log.Where(r => ids.Any(r.EndsWith)).OrderBy(r => r));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void AnOverStockLossIsCappedWithItsAmountAndTheSlipIsEditedWithinItsOwnQuantityAndExported()
        {
            frmLosses frm = StartTests.OpenScreen<frmLosses>("btnLosses", out frmMain_Old menu);
            decimal eggs = Stock("鸡蛋");
            // The typed quantity is 5 above the stock, which raises the shortage message; No
            // answers the question that follows.
            Ui.Press(frm, "btnAddNew", DialogResult.No, NewSlip("鸡蛋", "P202611010001", (eggs + 5).ToString()));
            Assert.Equal(new[] { "当前库存" + eggs + "数量不足，请重新输入！", "备注不能为空!" }, Ui.Messages);
            DataRow slip = Ui.Grid(frm).Select("LossesId LIKE 'L*'", "LossesId DESC").First();
            string id = (string)slip["LossesId"];
            // The slip is capped at the whole stock, so its amount is stock × 90 and nothing is
            // left.
            Assert.Equal(eggs * 90, slip["Amount"]);
            Assert.Equal(0m, Stock("鸡蛋"));

            // The slip holds all the eggs: saved again with fewer, the rest goes back into stock.
            Ui.Tick(frm, "LossesId", id);
            Ui.Press(frm, "btnModify", DialogResult.No, f =>
            {
                Ui.EditCell(Ui.Get<GridView>(f, "gridView1"), 0, "Quantity", "1");
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            Assert.Empty(Ui.Messages);
            // Saved with 1, the amount becomes 1×90 = 90 and eggs-1 boxes go back into stock.
            Assert.Equal(90m, Ui.Grid(frm).Select("LossesId='" + id + "'").Single()["Amount"]);
            Assert.Equal(eggs - 1, Stock("鸡蛋"));

            Ui.Tick(frm, "LossesId", id);
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "losses-" + Guid.NewGuid().ToString("N") + ".xls");
            Ui.Press(frm, "btnExport", dialog: f => Ui.SaveAs(f, path));
            Assert.Equal(new[] { "导出成功!" }, Ui.Messages);
            Aspose.Cells.Cells cells = new Aspose.Cells.Workbook(path).Worksheets[0].Cells;
            // Row 1 holds the headers; the first data row has the product in column 4 and the
            // amount in column 12.
            Assert.Equal(new[] { "报损单号", "鸡蛋", "90" }, new[] { cells[1, 0].StringValue, cells[2, 4].StringValue, cells[2, 12].StringValue });
            System.IO.File.Delete(path);
            Ui.Press(frm, "btnDelete", DialogResult.Yes);
            // Deleting the slip puts back the one box it still held, restoring the first reading.
            Assert.Equal(eggs, Stock("鸡蛋"));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void TheProductLedgerListsEachStockMoveInItsSeventeenColumns()
        {
            frmProductIO frm = StartTests.OpenScreen<frmProductIO>("btnProductIO", out frmMain_Old menu);
            Ui.Get<EvnoLin.Control.TextEdit>(frm, "txtGoodsName").Text = "鸡蛋";
            Ui.Get<EvnoLin.Control.DateEdit>(frm, "BDate").DateTime = new DateTime(2026, 11, 1);
            // Both dates are the same day, so the range holds the receipt alone.
            Ui.Get<EvnoLin.Control.DateEdit>(frm, "EDate").DateTime = new DateTime(2026, 11, 1);
            Ui.Press(frm, "btnSearch");
            GridView view = Ui.Get<GridView>(frm, "gridView1");
            Assert.Equal(17, view.Columns.Count);
            Assert.Equal("往来单位", view.Columns[16].Caption);
            DataRow receipt = Ui.Grid(frm).Rows.Cast<DataRow>().Single();
            // Columns are read by position: type, receipt id, price, quantity, amount and partner;
            // 2 boxes at 90 make 180.
            Assert.Equal(new object[] { "仓库入库", "P202611010001", 90m, 2m, 180m, "测试供应商" },
                new[] { receipt[1], receipt[2], receipt[12], receipt[13], receipt[14], receipt[16] });
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void ABalanceTakenFromStockIsCountedEditedExportedAndDeleted()
        {
            frmStockBalance frm = StartTests.OpenScreen<frmStockBalance>("btnStockBalance", out frmMain_Old menu);
            Ui.Press(frm, "btnAddNew", dialog: f =>
            {
                // btnGetStock fills the lines from stock; only the egg line gets a counted
                // quantity of 1.
                Ui.Get<SimpleButton>(f, "btnGetStock").PerformClick();
                GridView lots = Ui.Get<GridView>(f, "gridView1");
                Ui.EditCell(lots, Enumerable.Range(0, lots.RowCount).First(i => "鸡蛋".Equals(lots.GetDataRow(i)["ProductName"])), "Quantity", "1");
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            Assert.True(Ui.Errors.Count == 0, string.Join("\n", Ui.Errors));
            // Sorting ids descending and taking the first gives the newest JC balance, which is
            // the one just made.
            DataRow balance = Ui.Grid(frm).Select("BalanceId LIKE 'JC*'", "BalanceId DESC").First();
            string id = (string)balance["BalanceId"];
            DataRow[] lines = Ui.Grid(frm, "gridView2").Select("BalanceId='" + id + "'");
            // Lines left unedited, such as 白菜, stay in the balance.
            Assert.Contains(lines, r => "白菜".Equals(r["ProductName"]));
            Assert.Equal(90m, lines.Single(r => "鸡蛋".Equals(r["ProductName"]))["Amount"]);

            Ui.Tick(frm, "BalanceId", id);
            Ui.Press(frm, "btnModify", dialog: f =>
            {
                Ui.Get<EvnoLin.Control.MemoEdit>(f, "txtRemark").Text = "月末盘点";
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            Assert.Equal("月末盘点", Ui.Grid(frm).Select("BalanceId='" + id + "'").Single()["Remark"]);
            // Editing the remark keeps the same number of lines.
            Assert.Equal(lines.Length, Ui.Grid(frm, "gridView2").Select("BalanceId='" + id + "'").Length);

            Ui.Tick(frm, "BalanceId", id);
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "balance-" + Guid.NewGuid().ToString("N") + ".xls");
            Ui.Press(frm, "btnExport", dialog: f => Ui.SaveAs(f, path));
            Assert.Equal(new[] { "导出成功!" }, Ui.Messages);
            Aspose.Cells.Cells cells = new Aspose.Cells.Workbook(path).Worksheets[0].Cells;
            // Header row 1, then the first data row with the balance id in column 0.
            Assert.Equal(new[] { "结存单号", id, "商品名称" }, new[] { cells[1, 0].StringValue, cells[2, 0].StringValue, cells[1, 4].StringValue });
            System.IO.File.Delete(path);

            Ui.Tick(frm, "BalanceId", id);
            Ui.Press(frm, "btnDelete", DialogResult.Yes);
            Assert.Equal(new[] { "是否删除选中记录?", "操作成功!\n" }, Ui.Messages);
            Assert.Empty(Ui.Grid(frm).Select("BalanceId='" + id + "'"));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        /// <summary>Writes an opening-balance sheet as Excel keeps it: the header row, then one row of flour in 一号食堂 whose production date is a date cell.</summary>
        static string OpeningSheet(params string[] headers)
        {
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet();
            NPOI.SS.UserModel.ICellStyle date = book.CreateCellStyle();
            // Built-in format 14 is the short date format, so the cell is read as a date and not
            // as a plain number.
            date.DataFormat = 14;
            // Quantity 10 at price 3 makes the amount of 30 checked at review; null marks the
            // production-date column, which is written as a date cell.
            string[] values = { "QC0001", "一号食堂", "粮油类", "面粉", "本地", "一级", null, "180", "袋", "10", "3", "" };
            // The loop runs over the headers, so passing 11 headers drops the last column from
            // both rows; values has 12 entries, so more than 12 headers would run past it.
            for (int c = 0; c < headers.Length; c++)
            {
                (sheet.GetRow(0) ?? sheet.CreateRow(0)).CreateCell(c).SetCellValue(headers[c]);
                NPOI.SS.UserModel.ICell cell = (sheet.GetRow(1) ?? sheet.CreateRow(1)).CreateCell(c);
                if (values[c] != null) cell.SetCellValue(values[c]);
                else { cell.SetCellValue(new DateTime(2026, 11, 20)); cell.CellStyle = date; }
            }
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "opening-" + Guid.NewGuid().ToString("N") + ".xls");
            // The stream is closed before the path is returned, so the import can open the file.
            using (var file = System.IO.File.Create(path)) book.Write(file);
            return path;
        }

        [Fact]
        public void AnOpeningBalanceIsImportedAndOnceReviewedSetsTheStockAndIsNeitherReviewedNorDeletedAgain()
        {
            frmStockBalance frm = StartTests.OpenScreen<frmStockBalance>("btnStockBalance", out frmMain_Old menu);
            string[] headers = { "采购单号", "食堂地址", "分类", "商品名称", "产地品牌生产商", "等级", "生产日期", "保质期", "单位", "数量", "价格", "备注" };
            string missing = OpeningSheet(headers.Take(11).ToArray());
            // The file dialog is answered with the sheet that lacks its last column, and the
            // column check refuses it.
            Ui.Press(frm, "btnBBalance", dialog: f => Ui.SaveAs(f, missing));
            Assert.Equal(new[] { "导入格式不正确请检查列名!" }, Ui.Messages);

            string sheet = OpeningSheet(headers);
            Ui.Press(frm, "btnBBalance", dialog: f =>
            {
                // One delegate answers both the open-file dialog and the edit form that the import
                // then shows.
                if (f is frmStockBalanceEdit edit)
                {
                    Assert.Equal("一号食堂", Ui.Get<EvnoLin.Control.ComboBoxEdit>(edit, "cmbAddress").Text);
                    Assert.Equal(new DateTime(2026, 11, 20), Ui.Grid(edit).Rows[0]["ProductionDate"]);
                    Ui.Get<SimpleButton>(edit, "btnOK").PerformClick();
                }
                else Ui.SaveAs(f, sheet);
            });
            Assert.True(Ui.Errors.Count == 0, string.Join("\n", Ui.Errors));
            string id = (string)Ui.Grid(frm, "gridView2").Select("ProductName='面粉'").Single()["BalanceId"];
            // An imported balance leaves the stock unchanged until it is reviewed.
            Assert.Equal(0m, Stock("面粉"));

            Ui.Tick(frm, "BalanceId", id);
            Ui.Press(frm, "btnCheck", DialogResult.Yes);
            // One slip of 10×3 = 30; once reviewed, it sets the stock of 面粉 to 10.
            Assert.Equal(new[] { "复核确认！\n共1个单据,合计金额：30元\n再次确认是否复核？", "操作成功!" }, Ui.Messages);
            Assert.Equal(10m, Stock("面粉"));

            // The review filter is switched to 全部 so that the reviewed balance is still listed and
            // can be ticked.
            Ui.Get<EvnoLin.Control.ComboBoxEdit>(frm, "cmbReCheck").Text = "全部";
            Ui.Tick(frm, "BalanceId", id);
            Ui.Press(frm, "btnCheck", DialogResult.Yes);
            Assert.Equal(new[] { "单据" + id + "已经复核不能再做复核操作!" }, Ui.Messages);
            Ui.Press(frm, "btnDelete", DialogResult.Yes);
            // The delete reports success and then refuses this reviewed id, so the row stays.
            Assert.Equal(new[] { "是否删除选中记录?", "操作成功!\n单据" + id + "为已复核状态不能删除!\n" }, Ui.Messages);
            Assert.Single(Ui.Grid(frm).Select("BalanceId='" + id + "'"));
            System.IO.File.Delete(missing);
            System.IO.File.Delete(sheet);
            frm.Close();
            Ui.CloseMainMenu(menu);
        }
    }
}
