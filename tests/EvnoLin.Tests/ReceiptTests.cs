/*
 * Exercises the receipt screen end to end against the shared server: creating receipts, splitting
 * them by warehouse and into pages of eight lines, numbering and printing, confirming into stock,
 * reconciliation, deletion rules, edit logs, export, supplier requests and change requests.
 * NewReceipt builds the dialog callback that most tests pass to Ui.Press. One callback serves both
 * the new-receipt form and the supplier pick list it opens, picking supplier TS01 and typing the
 * lines. Tests find the receipt they created in the main grid by supplier and amount, at 1.2 a 斤
 * for 冬瓜 and 40 for 羊肉. Some tests rely on seed receipts P202611010001 and P202611020001 from
 * 2026-11-01 onward.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EvnoLin.Platform;
using Xunit;

namespace EvnoLin.Tests
{
    /// <summary>Jobs 13-18 and 21: the receipt list, new receipt, delete, confirm, purchase number, reconciliation, supplier request.</summary>
    [Collection("server")]
    public class ReceiptTests
    {
        /// <summary>Fills the new-receipt form as a user does: the supplier from the pick list, lines typed into the grid.</summary>
        internal static Action<Form> NewReceipt(params (string product, string quantity)[] lines) => NewReceipt(null, lines);

        /// <summary>The same, each line's price typed over the one the form proposes (none: kept).</summary>
        internal static Action<Form> NewReceipt(string price, params (string product, string quantity)[] lines)
        {
            // The callback runs for every dialog opened during the press. The pick list is told
            // apart by its type and answered first, since opening it from the form re-enters this
            // callback.
            return f =>
            {
                if (f is frmSelectData pick)
                {
                    GridView list = Ui.Get<GridView>(pick, "gridView1");
                    // The list row is matched on SupplyId TS01. First() throws if that supplier is
                    // missing.
                    list.FocusedRowHandle = Enumerable.Range(0, list.RowCount).First(i => (string)list.GetDataRow(i)["SupplyId"] == "TS01");
                    Ui.Get<SimpleButton>(pick, "btnOK").PerformClick();
                    return;
                }
                Ui.Get<ButtonEdit>(f, "SelSupply").PerformClick(new DevExpress.XtraEditors.Controls.EditorButton());
                GridView view = Ui.Get<GridView>(f, "gridView1");
                // A line begun and taken away again with 删除 while its cell is under edit.
                view.AddNewRow();
                // The inner DataGridView is used to begin an edit, which the DevExpress-style view
                // does not expose here.
                DataGridView grid = view.GridControl.DataGrid;
                grid.CurrentCell = grid.Rows[0].Cells["Quantity"];
                grid.BeginEdit(true);
                // After this delete the grid has no line, so the loop below adds a row for each
                // line starting from row 0.
                Ui.Get<BarButtonItem>(f, "btnDelete").PerformClick();
                for (int i = 0; i < lines.Length; i++)
                {
                    while (view.RowCount <= i) view.AddNewRow();
                    // "冬瓜>羊肉": the line's product is changed after its quantity is typed.
                    string[] products = lines[i].product.Split('>');
                    // Typing the product fills the line's price. With "冬瓜>羊肉" the second product
                    // is typed after the quantity, so the price is filled again for 羊肉.
                    Ui.EditCell(view, i, "ProductName", products[0]);
                    Ui.EditCell(view, i, "Quantity", lines[i].quantity);
                    if (products.Length > 1) Ui.EditCell(view, i, "ProductName", products[1]);
                    // With no price given, the price the form filled in is kept.
                    if (price == null) continue;
                    Ui.EditCell(view, i, "UnitPrice", price);
                    // The product cell opened again and left as it was keeps the typed price.
                    Ui.EditCell(view, i, "ProductName", lines[i].product);
                }
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            };
        }

        [Fact]
        public void ANewReceiptGetsItsNumberIsConfirmedIntoStockAndSentForReconciliation()
        {
            frmReceipt frm = StartTests.OpenScreen<frmReceipt>("btnReceipt", out frmMain_Old menu);
            // Two lines, 10 of 冬瓜 and 2.5 of 羊肉. No answers the print prompt, which must be the
            // only message.
            Ui.Press(frm, "btnAddNew", DialogResult.No, NewReceipt(("冬瓜", "10"), ("冬瓜>羊肉", "2.5")));
            Assert.True(Ui.Errors.Count == 0, string.Join("\n", Ui.Errors));
            Assert.Equal(new[] { "是否打印单据？" }, Ui.Messages);
            // The lines go to two warehouses (蔬菜库, 冷库), so the receipt is saved as two, _1 and _2.
            DataRow[] saved = Ui.Grid(frm).Select("SupplyId='TS01' AND (ReceiptId LIKE '%_1' OR ReceiptId LIKE '%_2')", "ReceiptId DESC");
            string stem = ((string)saved[0]["ReceiptId"]).Split('_')[0];
            // The stem starts with P and today's date.
            Assert.StartsWith("P" + DateTime.Now.ToString("yyyyMMdd"), stem);
            DataRow receipt = Ui.Grid(frm).Select("ReceiptId='" + stem + "_2'").Single();
            string id = (string)receipt["ReceiptId"];
            // The _2 receipt holds only the 羊肉 line, 2.5 × 40 = 100, in 冷库. The _1 receipt holds
            // the 冬瓜 line.
            Assert.Equal(100m, receipt["Amount"]);
            Assert.Equal("冷库", receipt["Warehouse"]);
            Assert.Equal(new[] { "冬瓜" }, Ui.Grid(frm, "gridView2").Select("ReceiptId='" + stem + "_1'").Select(r => r["ProductName"]));
            DataRow line = Ui.Grid(frm, "gridView2").Select("ReceiptId='" + id + "'").Single();
            Assert.Equal("肉类", line["Category"]);
            // 2.5 × 40: the amount follows the price refilled when 冬瓜 became 羊肉.
            Assert.Equal((2.5m, 40m, 100m), (Convert.ToDecimal(line["Quantity"]), Convert.ToDecimal(line["UnitPrice"]), Convert.ToDecimal(line["Amount"])));

            Ui.Tick(frm, "ReceiptId", id);
            // The purchase-number dialog refuses N100001 because another receipt already uses it.
            // N200001 is then accepted and read back from the server.
            Ui.Press(frm, "btnModifyPrintId", dialog: f =>
            {
                Ui.Get<EvnoLin.Control.TextEdit>(f, "txtPurchaseId").Text = "N100001";
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            Assert.Contains("单号N100001已存在!", Ui.Messages);
            Ui.Tick(frm, "ReceiptId", id);
            Ui.Press(frm, "btnModifyPrintId", dialog: f =>
            {
                Ui.Get<EvnoLin.Control.TextEdit>(f, "txtPurchaseId").Text = "N200001";
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            Assert.Equal("N200001", new APIService().Receipt_QueryByPurchaseId(id).Tables[0].Rows[0]["PurchaseId"]);

            // The list is searched again before ticking, so the ticked row reflects the new
            // purchase number.
            Ui.Press(frm, "btnSearch");
            Ui.Tick(frm, "ReceiptId", id);
            // Yes confirms putting the receipt into stock, after which 羊肉 appears in the stock
            // query.
            Ui.Press(frm, "btnCheck", DialogResult.Yes);
            Assert.Equal("操作成功!", Ui.Messages.Last());
            Assert.Equal(new[] { "羊肉" }, new APIService().RptStockQuery("T001", "一号食堂", "羊肉").Rows.Cast<DataRow>().Select(r => r["ProductName"]));
            // Good for 3 days: the stock report draws the lot in orange.
            frmStockQuery stock = StartTests.Open<frmStockQuery>(menu, "btnStock");
            Ui.Get<EvnoLin.Control.TextEdit>(stock, "txtGoodsName").Text = "羊肉";
            Ui.Press(stock, "btnSearch");
            DataGridView lots = Ui.Get<GridView>(stock, "gridView1").GridControl.DataGrid;
            // Formatting is raised by hand for row 0's ProductName cell, and the fore colour the
            // handler sets is read back from the event's style.
            var drawn = new DataGridViewCellFormattingEventArgs(lots.Columns["ProductName"].Index, 0, "羊肉", typeof(string), new DataGridViewCellStyle());
            Ui.Call(lots, "OnCellFormatting", drawn);
            Assert.Equal(System.Drawing.Color.Orange, drawn.CellStyle.ForeColor);
            stock.Close();

            ((EvnoLin.Control.ComboBoxEdit)Ui.Get<EvnoLin.Control.ComboBoxEdit>(frm, "cmbStatus")).Text = "已确认";
            Ui.Press(frm, "btnSearch");
            Ui.Tick(frm, "ReceiptId", id);
            Ui.Press(frm, "btnDuiZhang", DialogResult.Yes);
            Assert.Equal("操作成功!", Ui.Messages.Last());
            Ui.Tick(frm, "ReceiptId", id);
            // A second send of the same receipt shows a dialog listing it as already in stock and
            // confirmed. Its one row is checked.
            Ui.Press(frm, "btnDuiZhang", DialogResult.Yes, dialog: f =>
                Assert.Equal(new[] { id + " 已入库确认" }, Ui.Get<GridView>(f, "gridView1").DataView.Table.Rows.Cast<DataRow>().Select(r => r["StockState"])));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void AnUnconfirmedReceiptIsDeletedWithALogRow()
        {
            frmReceipt frm = StartTests.OpenScreen<frmReceipt>("btnReceipt", out frmMain_Old menu);
            Ui.Press(frm, "btnAddNew", DialogResult.No, NewReceipt(("冬瓜", "1")));
            // A new unconfirmed TS01 receipt of 1 斤 冬瓜 comes to 1 × 1.2 = 1.2. Last() takes the
            // latest match.
            string id = (string)Ui.Grid(frm).Select("SupplyId='TS01' AND IsCompleted=0 AND Amount=1.2").Last()["ReceiptId"];
            Ui.Tick(frm, "ReceiptId", id);
            Ui.Press(frm, "btnDelete", DialogResult.Yes);
            Assert.Empty(Ui.Grid(frm).Select("ReceiptId='" + id + "'"));
            // The delete log's remark names the deleted receipt.
            Assert.Contains(new APIService().SysLog_Query("T001", "", "", "采购入库单", "删除").Rows.Cast<DataRow>(), r => ((string)r["Remark"]).Contains(id));

            Ui.Get<EvnoLin.Control.ComboBoxEdit>(frm, "cmbStatus").Text = "已确认";
            // The date filter is moved back to 2026-11-01 so the confirmed seed receipt
            // P202611010001 is listed.
            Ui.Get<EvnoLin.Control.DateEdit>(frm, "BDate").DateTime = new DateTime(2026, 11, 1);
            Ui.Press(frm, "btnSearch");
            Ui.Tick(frm, "ReceiptId", "P202611010001");
            Ui.Press(frm, "btnDelete", DialogResult.Yes);
            // A confirmed receipt is refused and stays in the grid.
            Assert.Contains("单据P202611010001为已确认状态不能删除!", Ui.Messages.Last());
            Assert.Single(Ui.Grid(frm).Select("ReceiptId='P202611010001'"));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Theory]
        [InlineData("", "", "", "定点采购供应商不能为空!")]
        [InlineData("TS01", "", "", "明细不能为空!")]
        [InlineData("TS01", "冬瓜", "0.333", "冬瓜 金额不允许小数后三位，请修改数量!")]
        public void SavingARefusedReceiptKeepsTheForm(string supplier, string product, string quantity, string message)
        {
            frmReceipt frm = StartTests.OpenScreen<frmReceipt>("btnReceipt", out frmMain_Old menu);
            Ui.Press(frm, "btnAddNew", DialogResult.No, f =>
            {
                // When the pick list does open, it is confirmed on whatever row is focused.
                if (f is frmSelectData pick) { Ui.Get<SimpleButton>(pick, "btnOK").PerformClick(); return; }
                if (supplier != "") Ui.Get<ButtonEdit>(f, "SelSupply").PerformClick(new DevExpress.XtraEditors.Controls.EditorButton());
                GridView view = Ui.Get<GridView>(f, "gridView1");
                if (product == "")
                    foreach (DataRow r in view.DataView.Table.Rows.Cast<DataRow>().ToList()) r.Delete();
                else
                {
                    Ui.EditCell(view, 0, "ProductName", product);
                    Ui.EditCell(view, 0, "Quantity", quantity);
                }
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
                // A refused save leaves the form open.
                Assert.True(f.Visible);
            });
            Assert.Contains(message, Ui.Messages);
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void EditingAPrintedReceiptLogsTheChangeForTheSupplier()
        {
            frmReceipt frm = StartTests.OpenScreen<frmReceipt>("btnReceipt", out frmMain_Old menu);
            Ui.Press(frm, "btnAddNew", DialogResult.No, NewReceipt(("冬瓜", "3")));
            // The newest TS01 receipt of 3 × 1.2 = 3.6 is marked printed through the API, so the
            // edit below counts as an edit of a printed receipt.
            string id = (string)Ui.Grid(frm).Select("SupplyId='TS01' AND Amount=3.6", "ReceiptId DESC").First()["ReceiptId"];
            new APIService().Receipt_UpdatePrint(id);
            Ui.Press(frm, "btnSearch");
            Ui.Tick(frm, "ReceiptId", id);
            Ui.Press(frm, "btnModify", dialog: f =>
            {
                Ui.EditCell(Ui.Get<GridView>(f, "gridView1"), 0, "Quantity", "4");
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            // The quantity changes from 3 to 4, making the amount 4 × 1.2 = 4.8.
            Assert.Equal(4.8m, Ui.Grid(frm).Select("ReceiptId='" + id + "'").Single()["Amount"]);
            DataRow log = new APIService().ReceiptLog_Query(id, "T001", "", -1, -1, "", "", "").Rows[0];
            // The receipt log records the old and new quantity and amount in one line.
            Assert.Equal("原单据信息 单据数量:3,单据金额:3.6。现单据信息 单据数量:4,单据金额:4.8", log["LogDesc"]);
            Assert.Contains(new APIService().SysLog_Query("T001", "", "", "采购入库单", "编辑").Rows.Cast<DataRow>(), r => ((string)r["Remark"]).Contains(id));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void TickedReceiptsAreExportedWithNumbersAsNumbersAndATotalRow()
        {
            frmReceipt frm = StartTests.OpenScreen<frmReceipt>("btnReceipt", out frmMain_Old menu);
            // 全部 with a 2026-11-01 start lists the seed receipt to tick for export.
            Ui.Get<EvnoLin.Control.ComboBoxEdit>(frm, "cmbStatus").Text = "全部";
            Ui.Get<EvnoLin.Control.DateEdit>(frm, "BDate").DateTime = new DateTime(2026, 11, 1);
            Ui.Press(frm, "btnSearch");
            Ui.Tick(frm, "ReceiptId", "P202611010001");
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "receipts-" + Guid.NewGuid().ToString("N") + ".xls");
            Ui.Press(frm, "btnExport", dialog: f => Ui.SaveAs(f, path));
            Assert.Equal(new[] { "导出成功!" }, Ui.Messages);
            Aspose.Cells.Cells cells = new Aspose.Cells.Workbook(path).Worksheets[0].Cells;
            Assert.Equal("采购入库单", cells[0, 0].StringValue);
            Assert.Equal("商品名称", cells[1, 7].StringValue);
            Assert.Equal("土豆", cells[2, 7].StringValue);
            // Cells are read as doubles, not text, so the export writes numbers as numbers. Row 4
            // holds the total.
            Assert.Equal(150.0, cells[2, 15].Value);
            Assert.Equal(330.0, cells[4, 15].Value);
            System.IO.File.Delete(path);
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void APrintedReceiptTakesTheNextBillNumberAndPrintsItsLinesAndTotal()
        {
            var api = new APIService();
            DataTable range = api.GetEmptyTable("BillPrintNum");
            // A bill-number range from 1 to 10 for this canteen's 定点采购单, so the next number handed
            // out is 1.
            range.Rows.Add(null, "T001", "一号食堂", "定点采购单", 1, 10, 0, true, "测试中学", DateTime.Now);
            api.BillPrintNum_Add(range);
            frmReceipt frm = StartTests.OpenScreen<frmReceipt>("btnReceipt", out frmMain_Old menu);
            Ui.Press(frm, "btnAddNew", DialogResult.No, NewReceipt(("冬瓜", "2")));
            string id = (string)Ui.Grid(frm).Select("SupplyId='TS01' AND Amount=2.4", "ReceiptId DESC").First()["ReceiptId"];
            Ui.Tick(frm, "ReceiptId", id);
            string printed = Assert.Single(Ui.Printed(() => Ui.Press(frm, "btnPrint", dialog: f =>
            {
                // The print dialog proposes the next number, 1, padded to seven digits.
                Assert.Equal("0000001", Ui.Get<EvnoLin.Control.TextEdit>(f, "txtPurchaseId").Text);
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            })));
            // The print raises no message box.
            Assert.Empty(Ui.Messages);
            Assert.Contains("定点采购入库单", printed);
            Assert.Contains("采购单号：0000001", printed);
            Assert.Contains("1 | 蔬菜类 | 冬瓜 | 本地 | 一级", printed);
            // The line's 金额 is its amount, not the digit-box string the total is printed from.
            Assert.Contains("| 斤 | 1.2 | 2 | 2.4 |", printed);
            Assert.Contains("合计金额：2.4    大写：贰元肆角", printed);
            DataRow saved = api.Receipt_QueryByPurchaseId(id).Tables[0].Rows[0];
            Assert.Equal("0000001", saved["PurchaseId"]);
            Assert.True((bool)saved["IsPrint"]);
            // After printing, the next number in the range is 2, padded the same way.
            Assert.Equal("0000002", api.BillPrintNum_GetUseNum("T001", "一号食堂", "定点采购单").Rows[0]["Num"].ToString().PadLeft(7, '0'));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void CtrlSShowsTheLayoutButtonWhichOpensTheLayoutInTheDesigner()
        {
            frmReceipt frm = StartTests.OpenScreen<frmReceipt>("btnReceipt", out frmMain_Old menu);
            BarButtonItem design = Ui.Get<BarButtonItem>(frm, "btnPost");
            // The layout button starts hidden, and the KeyDown handler named in the call below
            // shows it.
            Assert.Equal(BarItemVisibility.Never, design.Visibility);
            Ui.OpensInDesigner(frm, "frmReceipt_KeyDown", "btnPost", "tblDetail");
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void ANumberedBillPrintsInPagesOfEightPaddedWithBlankLines()
        {
            frmReceipt frm = StartTests.OpenScreen<frmReceipt>("btnReceipt", out frmMain_Old menu);
            // Nine 羊肉 lines of 0.5 at 40 each come to 20 a line. Eight lines fill the _1 receipt
            // at 8 × 20 = 160, and the ninth goes to _2.
            Ui.Press(frm, "btnAddNew", DialogResult.No, NewReceipt(Enumerable.Range(1, 9).Select(i => ("羊肉", "0.5")).ToArray()));
            string stem = ((string)Ui.Grid(frm).Select("SupplyId='TS01' AND Amount=160", "ReceiptId DESC").First()["ReceiptId"]).Split('_')[0];
            // Both parts are ticked, and one print runs for the two of them.
            Ui.Tick(frm, "ReceiptId", stem + "_2", stem + "_1");
            int bill = 0;
            var pages = Ui.Printed(() => Ui.Press(frm, "btnPrint", dialog: f =>
            {
                // Each print dialog gets its own number, N900001 then N900002, counted by the bill
                // variable.
                Ui.Get<EvnoLin.Control.TextEdit>(f, "txtPurchaseId").Text = "N90000" + (++bill);
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            })).Select(p => p.Split('\n')).ToList();
            Assert.Equal(2, pages.Count);
            foreach (string[] page in pages)
            {
                Assert.Equal("定点采购入库单（编号票据）", page[0]);
                // The pattern counts table lines, with or without a leading number, so blank
                // padding rows count too. Every page has eight.
                Assert.Equal(8, page.Count(l => System.Text.RegularExpressions.Regex.IsMatch(l, @"^(\d+)? \| ")));
            }
            Assert.Equal(8, pages[0].Count(l => l.Contains("| 羊肉 |")));
            // The second page has one 羊肉 line and seven blank ones.
            Assert.Equal(1, pages[1].Count(l => l.Contains("| 羊肉 |")));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void MoreThanEightLinesAreSavedAsPagesOfEight()
        {
            frmReceipt frm = StartTests.OpenScreen<frmReceipt>("btnReceipt", out frmMain_Old menu);
            var lines = Enumerable.Range(1, 9).Select(i => ("冬瓜", i.ToString())).ToArray();
            Ui.Press(frm, "btnAddNew", DialogResult.No, NewReceipt(lines));
            // With nine lines of 冬瓜, quantities 1 to 9, the ninth goes to the _2 receipt, worth 9
            // × 1.2 = 10.8. That amount is how the stem is found.
            string stem = ((string)Ui.Grid(frm).Select("SupplyId='TS01' AND Amount=10.8", "ReceiptId DESC").First()["ReceiptId"]).Split('_')[0];
            Assert.Equal(8, Ui.Grid(frm, "gridView2").Select("ReceiptId='" + stem + "_1'").Length);
            Assert.Equal(new object[] { 9m }, Ui.Grid(frm, "gridView2").Select("ReceiptId='" + stem + "_2'").Select(r => r["Quantity"]).ToArray());
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void ASupplierCheckRequestIsSentFromTheSupplierPickList()
        {
            frmReceipt frm = StartTests.OpenScreen<frmReceipt>("btnReceipt", out frmMain_Old menu);
            // The callback meets three dialogs in turn. The new-receipt form opens the supplier
            // pick list, which opens the add-supplier form, so the deepest one is tested first.
            Ui.Press(frm, "btnAddNew", DialogResult.No, f =>
            {
                if (f is frmAddSupply add)
                {
                    // An unknown code unlocks the details; a supplier already linked then clears them, so OK refuses.
                    Ui.Get<EvnoLin.Control.TextEdit>(add, "txtCertificateNo").Text = "91TEST9";
                    foreach (string box in new[] { "txtSupplyName", "txtContact", "txtPhone" }) Ui.Get<EvnoLin.Control.TextEdit>(add, box).Text = "手填";
                    // The code 91TEST0000000001 belongs to a supplier already linked, so OK is
                    // refused with both messages listed next.
                    Ui.Get<EvnoLin.Control.TextEdit>(add, "txtCertificateNo").Text = "91TEST0000000001";
                    Ui.Get<Button>(add, "btnOK").PerformClick();
                    Assert.Equal(new[] { "此供应商已在您的供应商信息里有不能重复添加！", "单位名称不能为空!" }, Ui.Messages);
                    Ui.Get<EvnoLin.Control.TextEdit>(add, "txtCertificateNo").Text = "91TEST0000000002";
                    // The code 91TEST0000000002 fills in the supplier's name from the server,
                    // after which OK submits the request.
                    Assert.Equal("新鲜水产", Ui.Get<EvnoLin.Control.TextEdit>(add, "txtSupplyName").Text);
                    Ui.Get<Button>(add, "btnOK").PerformClick();
                    return;
                }
                if (f is frmSelectData pick)
                {
                    Assert.True(Ui.Get<SimpleButton>(pick, "btnAddSupply").Visible);
                    Ui.Get<SimpleButton>(pick, "btnAddSupply").PerformClick();
                    return;
                }
                Ui.Get<ButtonEdit>(f, "SelSupply").PerformClick(new DevExpress.XtraEditors.Controls.EditorButton());
            });
            Assert.Contains(Ui.Messages, m => m.StartsWith("提交成功"));
            // The request is stored as a checked supplier for customer T001, and 新鲜水产 is the only
            // one.
            Assert.Equal(new[] { "新鲜水产" }, new APIService().SelectData_Query("SupplyChecked", "SupplyName", " AND CustomerId='T001'").Rows.Cast<DataRow>().Select(r => r["SupplyName"]));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void AConfirmedReceiptCanOnlyBeAskedBack()
        {
            frmReceipt frm = StartTests.OpenScreen<frmReceipt>("btnReceipt", out frmMain_Old menu);
            Ui.Get<EvnoLin.Control.ComboBoxEdit>(frm, "cmbStatus").Text = "已确认";
            Ui.Get<EvnoLin.Control.DateEdit>(frm, "BDate").DateTime = new DateTime(2026, 11, 1);
            Ui.Press(frm, "btnSearch");
            // P202611020001 is a confirmed seed receipt, so its edit dialog only allows asking for
            // a change.
            Ui.Tick(frm, "ReceiptId", "P202611020001");
            Ui.Press(frm, "btnModify", dialog: f =>
            {
                Assert.False(Ui.Get<SimpleButton>(f, "btnOK").Enabled);
                Ui.Get<SimpleButton>(f, "btnApplyModify").PerformClick();
                // Single() requires exactly one change-request form to be open.
                frmApplyModify apply = Application.OpenForms.OfType<frmApplyModify>().Single();
                Ui.Get<EvnoLin.Control.MemoEdit>(apply, "txtReason").Text = "数量有误";
                Ui.Get<SimpleButton>(apply, "btnOK").PerformClick();
            });
            Assert.Equal(new[] { "申请已提交!" }, Ui.Messages);
            // The request count read back from the server is 1.
            Assert.Equal(1, new APIService().Receipt_QueryByPurchaseId("P202611020001").Tables[0].Rows[0]["ApplyCount"]);
            frm.Close();
            Ui.CloseMainMenu(menu);
        }
    }
}
