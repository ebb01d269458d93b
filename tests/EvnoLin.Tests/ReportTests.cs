/*
 * Exercises the ledger list and detail screens and the monthly stock report through their own
 * handlers, against the server data shared by the "server" collection. Each test runs inside
 * DeliveryTests.WithEggNote, which opens the screen from the named menu button and passes it on
 * with an id. SinceNovember fills the canteen and date range and searches. Ledger then focuses a
 * product row and calls the list's double-click handler to open that product's detail form. The
 * assertions compare grid cells, printed page text and exported workbooks with the figures of the
 * egg moves.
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
    /// <summary>
    /// Jobs 41 and 42: the ledger (台账) and the monthly report (每月进出存) of 鸡蛋 from 2026-11-02: 2 boxes at 90 received
    /// on 2026-11-01 (the opening stock), 1 box issued today by a note the test makes.
    /// </summary>
    [Collection("server")]
    public class ReportTests
    {
        /// <summary>Queries a report screen for 一号食堂 from 2026-11-02 to today.</summary>
        internal static void SinceNovember(Form frm)
        {
            // All three fields are set before btnSearch is pressed so that the search sees them;
            // EDate is today, so a note made during the test falls inside the range.
            Ui.Get<EvnoLin.Control.ComboBoxEdit>(frm, "cmbAddress").Text = "一号食堂";
            Ui.Get<EvnoLin.Control.DateEdit>(frm, "BDate").DateTime = new DateTime(2026, 11, 2);
            Ui.Get<EvnoLin.Control.DateEdit>(frm, "EDate").DateTime = DateTime.Today;
            Ui.Press(frm, "btnSearch");
        }

        /// <summary>Opens the ledger of a product from the list as a double-click does; returns the non-modal detail screen.</summary>
        static frmTaiZhangDetail Ledger(frmTaiZhang list, string product)
        {
            GridView view = Ui.Get<GridView>(list, "gridView1");
            // Takes the first row index whose ProductName equals the product; First throws when
            // the product is not listed, which fails the test. The double-click handler acts on
            // the focused row.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => product.Equals(view.GetDataRow(i)["ProductName"]));
            // The private handler is called by name with the view as sender; Ui.Pump inside Ui.Run
            // lets the detail form finish showing before it is looked up.
            Ui.Run(() => { Ui.Call(list, "gridView1_DoubleClick", view, EventArgs.Empty); Ui.Pump(); });
            // Last takes the most recently opened detail form in case an earlier one is still
            // open.
            return Application.OpenForms.OfType<frmTaiZhangDetail>().Last();
        }

        [Fact]
        public void TheLedgerRunsTheBalanceOnFromTheOpeningStockAndPrintsThePickedLayout() => DeliveryTests.WithEggNote<frmTaiZhang>("btnTaiZhang", (list, id) =>
        {
            // 打印 before any search: nothing is ticked.
            Ui.Press(list, "btnPrint");
            // Comparing with a one-element array also proves that no other message was shown.
            Assert.Equal(new[] { "请勾选记录进行操作!" }, Ui.Messages);
            SinceNovember(list);
            DataRow eggs = Ui.Grid(list).Select("ProductName='鸡蛋'").Single();
            // Opening 2 boxes at 90 gives 2 and 180; after the one-box issue the end is 2-1 = 1
            // box and 180-90 = 90. The literals are decimals because a boxed int 2 would not equal
            // the boxed decimal cell value.
            Assert.Equal(new object[] { 2m, 180m, 1m, 90m }, new[] { eggs["BQuantity"], eggs["BAmount"], eggs["EQuantity"], eggs["EAmount"] });

            frmTaiZhangDetail ledger = Ledger(list, "鸡蛋");
            Assert.Equal("测试供应商", Ui.Get<EvnoLin.Control.ComboBoxEdit>(ledger, "cmbSupply").Text);
            // Single holds because the receipt lies before BDate and counts only as opening stock,
            // so the issue is the only move in range.
            DataRow issue = Ui.Grid(ledger).Rows.Cast<DataRow>().Single();
            // The D columns carry the issue (1, 90) and the S columns the balance left after it
            // (2-1 = 1, 180-90 = 90).
            Assert.Equal(new object[] { 1m, 90m, 1m, 90m }, new[] { issue["DQuantity"], issue["DAmount"], issue["SQuantity"], issue["SAmount"] });
            // btnAddNew prints on this screen; the dialog answer presses btnSecond, which picks
            // the 副本 layout. Assert.Single requires exactly one page and returns it.
            string page = Assert.Single(Ui.Printed(() => Ui.Press(ledger, "btnAddNew", dialog: f => Ui.Get<SimpleButton>(f, "btnSecond").PerformClick())));
            Assert.StartsWith("测试中学 一号食堂 2026年 食品进货台账（副本）", page);
            Assert.Contains("| 箱 |  | 90 |  | " + issue["DeliveryId"] + " | 1 | 90 | 1 | 90", page);
            ledger.Close();

            // 打印 on the list prints each ticked product's ledger on the 正本 layout without asking.
            Ui.Tick(list, "ProductName", "鸡蛋", "土豆");
            // No dialog answer is given here because the list prints without asking; one page is
            // expected per ticked product.
            string[] pages = Ui.Printed(() => Ui.Press(list, "btnPrint"));
            Assert.Equal(2, pages.Length);
            Assert.All(pages, p => Assert.Contains("食品进货台账（正本）", p));
        });

        [Fact]
        public void ALedgerPrintsInPagesOfSeventeenLinesAndStepsThroughTheProductsBothWays() => DeliveryTests.WithEggNote<frmTaiZhang>("btnTaiZhang", (list, id) =>
        {
            SinceNovember(list);
            frmTaiZhangDetail ledger = Ledger(list, Ui.Grid(list).Rows[0]["ProductName"].ToString());
            DataTable lines = Ui.Get<DataTable>(ledger, "PrintDT");
            DataRow first = Ui.Grid(ledger).Rows.Cast<DataRow>().First();
            // Pads PrintDT with copies of the first grid row until it holds 20 lines; a table that
            // already holds 20 or more lines is left as it is.
            for (int i = lines.Rows.Count; i < 20; i++) lines.ImportRow(first);
            string[] pages = Ui.Printed(() => Ui.Press(ledger, "btnAddNew", dialog: f => Ui.Get<SimpleButton>(f, "btnFirst").PerformClick()));
            // Counts the table lines on each page, which are the lines containing " | " other than
            // the header starting with 日期, so 20 lines split as 17 and 3.
            Assert.Equal(new[] { 17, 3 }, pages.Select(p => p.Split('\n').Count(l => l.Contains(" | ") && !l.StartsWith("日期"))));

            // On this screen btnExport steps to the next product and btnDelete to the previous
            // one.
            BarButtonItem next = Ui.Get<BarButtonItem>(ledger, "btnExport"), previous = Ui.Get<BarButtonItem>(ledger, "btnDelete");
            // The ledger was opened on row 0, so Count-1 presses reach the last product and next
            // turns disabled.
            for (int i = 1; i < Ui.Grid(list).Rows.Count; i++) Ui.Press(ledger, "btnExport");
            Assert.False(next.Enabled);
            Ui.Press(ledger, "btnDelete");
            Assert.True(next.Enabled);
            // Steps back from the second-to-last product to the first one, where previous turns
            // disabled.
            for (int i = 1; i < Ui.Grid(list).Rows.Count; i++) Ui.Press(ledger, "btnDelete");
            Assert.False(previous.Enabled);
            Ui.Press(ledger, "btnExport");
            Assert.True(previous.Enabled);
            ledger.Close();
        });

        [Fact]
        public void TheMonthlyReportAddsUpTheMovesOpensTheMovesOfAFigureAndPrintsAndExports() => DeliveryTests.WithEggNote<frmMonthJCC>("btnMonthJCC", (frm, id) =>
        {
            SinceNovember(frm);
            // Columns are named "band$column", so each figure is read from the view's table by its
            // band and field.
            var view = Ui.Get<EvnoLin.Control.Grid.BandGridControl>(frm, "gridControl1").bandedGridView1;
            DataRow eggs = view.DataView.Table.Select("品名='鸡蛋'").Single();
            // Opening 2/180, nothing received, 1/90 issued, closing 1/90.
            Assert.Equal(new object[] { 2m, 180m, 0m, 1m, 90m, 1m, 90m }, new[] { eggs["上月结存$数量"], eggs["上月结存$金额"], eggs["本月入库$数量"],
                eggs["本月出库$数量"], eggs["本月出库$金额"], eggs["本月结存$数量"], eggs["本月结存$金额"] });

            // Only the figures ("$" columns) open their moves.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => "鸡蛋".Equals(view.GetDataRow(i)["品名"]));
            // The form count is taken first so that a double-click that opens nothing can be
            // proved.
            int before = Application.OpenForms.Count;
            view.FocusedColumn = view.Columns["品名"];
            Ui.Call(frm, "gridView1_DoubleClick", view, EventArgs.Empty);
            Assert.Equal(before, Application.OpenForms.Count);
            view.FocusedColumn = view.Columns["本月出库$数量"];
            Ui.Run(() => { Ui.Call(frm, "gridView1_DoubleClick", view, EventArgs.Empty); Ui.Pump(); });
            frmMonthJCCDetail detail = Application.OpenForms.OfType<frmMonthJCCDetail>().Last();
            DataRow move = Ui.Grid(detail).Rows.Cast<DataRow>().Single();
            // The move comes signed as an outflow: -1 box and -90.
            Assert.Equal(new object[] { "仓库出库", -1m, -90m }, new[] { move["单据类型"], move["数量"], move["金额"] });
            // One unique temp path serves both exports and is deleted at the end.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "moves-" + Guid.NewGuid().ToString("N") + ".xls");
            Ui.Press(detail, "btnExport", dialog: f => Ui.SaveAs(f, path));
            Assert.Equal("仓库出库", new Aspose.Cells.Workbook(path).Worksheets[0].Cells[2, 1].StringValue);
            detail.Close();

            string page = Assert.Single(Ui.Printed(() => Ui.Press(frm, "btnPrint")));
            Assert.Contains("第1页，共1页", page);
            Assert.Contains("鸡蛋 | 本地 | 一级 | 测试供应商 | 箱 | 2 | 180 | 0 | 0 | 0 | 0 | 1 | 90 | 1 | 90", page);
            Ui.Press(frm, "btnExport", dialog: f => Ui.SaveAs(f, path));
            Aspose.Cells.Cells cells = new Aspose.Cells.Workbook(path).Worksheets[0].Cells;
            Assert.Equal("测试中学 " + DateTime.Today.ToString("yyyy年MM月") + "食品及原辅材料进出库结存及采购计划月报表", cells[0, 0].StringValue);
            // Range(4, MaxDataRow-3) covers rows 4 through MaxDataRow inclusive (MaxDataRow 10
            // gives rows 4..10, seven rows); column 11 holds the issued quantity.
            Assert.Contains(Enumerable.Range(4, cells.MaxDataRow - 3), r => cells[r, 0].StringValue == "鸡蛋" && cells[r, 11].StringValue == "1");
            System.IO.File.Delete(path);

            Ui.OpensInDesigner(frm, "frmMonthJCC_KeyDown", "btnModify", "tblDetail");
        });
    }
}
