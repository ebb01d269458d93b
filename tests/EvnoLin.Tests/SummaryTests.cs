/*
 * Runs three summary screens against the server: the receipt summary, the issue summary and the
 * daily issue report. Each test first gets a receipt or issue note, then loads the screen, checks
 * the row's amounts by category, opens the detail screen from a cell, exports to a spreadsheet and
 * checks that the layout designer opens. QueryToday, Detail and Export are the shared steps, and
 * they act through Ui, which answers the message boxes and dialogs each press opens. The receipt
 * test makes its own receipt through the receipt screen; the two issue tests get a note and an
 * open screen from DeliveryTests.WithEggNote. Summary rows are read only after QueryToday or the
 * search has run, and Detail and Export act on what that query loaded.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using EvnoLin.Platform;
using EvnoLin.Platform.打印模块;
using Xunit;

namespace EvnoLin.Tests
{
    /// <summary>Jobs 23, 30 and 31: the receipt summary, the daily issue report, the issue summary.</summary>
    [Collection("server")]
    public class SummaryTests
    {
        /// <summary>
        /// The text in yyyy-MM-dd form goes into both date editors, and the daily report's printed
        /// row is matched against it.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");

        /// <summary>Sets a summary screen's period to today and runs its query.</summary>
        static void QueryToday(Form frm)
        {
            Ui.Get<EvnoLin.Control.DateEdit>(frm, "BDate").Text = Today;
            Ui.Get<EvnoLin.Control.DateEdit>(frm, "EDate").Text = Today;
            Ui.Press(frm, "btnSearch");
        }

        /// <summary>Double-clicks a banded summary's amount cell and returns the lines of the detail screen it opens.</summary>
        static DataTable Detail<T>(Form frm, string numberColumn, string number, string column) where T : Form
        {
            var view = Ui.Get<EvnoLin.Control.Grid.BandGridControl>(frm, "gridControl1").bandedGridView1;
            // Focuses the row whose numberColumn holds the number; First throws when no row
            // matches, so a note missing from the summary fails here.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => number.Equals(view.GetDataRow(i)[numberColumn]));
            view.FocusedColumn = view.Columns[column];
            // The handler reads the focused row and column; Pump lets the detail form it shows
            // load before its grid is read.
            Ui.Run(() => { Ui.Call(frm, "bandedGridView1_DoubleClick", view, EventArgs.Empty); Ui.Pump(); });
            // The last form of the type in Application.OpenForms is taken as the one just opened.
            T detail = Application.OpenForms.OfType<T>().Last();
            DataTable lines = Ui.Grid(detail);
            detail.Close();
            return lines;
        }

        /// <summary>Exports through the screen's 导出 and reads the sheet back, one string a cell.</summary>
        static string[][] Export(Form frm)
        {
            // A fresh name on each call keeps runs apart; the file is deleted once read.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sum-" + Guid.NewGuid().ToString("N") + ".xls");
            Ui.Press(frm, "btnExport", dialog: f => Ui.SaveAs(f, path));
            // Exactly one message box is expected during the export: the success message.
            Assert.Equal(new[] { "导出成功!" }, Ui.Messages);
            Aspose.Cells.Cells cells = new Aspose.Cells.Workbook(path).Worksheets[0].Cells;
            // MaxDataRow and MaxDataColumn are zero-based indexes of the last filled cell, hence
            // the +1. Cells are read as StringValue, so an amount of 12 compares as "12".
            var sheet = Enumerable.Range(0, cells.MaxDataRow + 1).Select(r => Enumerable.Range(0, cells.MaxDataColumn + 1).Select(c => cells[r, c].StringValue).ToArray()).ToArray();
            System.IO.File.Delete(path);
            return sheet;
        }

        [Fact]
        public void TheReceiptSummaryAddsUpAConfirmedReceiptByCategoryWithItsDetailAndExport()
        {
            // The existing receipt ids are kept so that the one the add creates can be picked out
            // after it.
            frmReceipt receipts = StartTests.OpenScreen<frmReceipt>("btnReceipt", out frmMain_Old menu);
            var before = Ui.Grid(receipts).Rows.Cast<DataRow>().Select(r => (string)r["ReceiptId"]).ToList();
            Ui.Press(receipts, "btnAddNew", DialogResult.No, ReceiptTests.NewReceipt(("冬瓜", "10")));
            // Single also checks that the add made exactly one receipt.
            string id = Ui.Grid(receipts).Rows.Cast<DataRow>().Select(r => (string)r["ReceiptId"]).Single(r => !before.Contains(r));
            // A receipt goes into stock (入库确认) once it has its purchase number.
            Ui.Tick(receipts, "ReceiptId", id);
            Ui.Press(receipts, "btnModifyPrintId", dialog: f =>
            {
                Ui.Get<EvnoLin.Control.TextEdit>(f, "txtPurchaseId").Text = "N300001";
                Ui.Get<DevExpress.XtraEditors.SimpleButton>(f, "btnOK").PerformClick();
            });
            // The list is reloaded after the number is set, and the tick is set again on the
            // reloaded rows before btnCheck, whose confirmation is answered Yes.
            Ui.Press(receipts, "btnSearch");
            Ui.Tick(receipts, "ReceiptId", id);
            Ui.Press(receipts, "btnCheck", DialogResult.Yes);
            receipts.Close();

            frmReceiptSum frm = StartTests.Open<frmReceiptSum>(menu, "btnReceiptSum");
            // A double-click before any query opens nothing.
            Ui.Call(frm, "bandedGridView1_DoubleClick", frm, EventArgs.Empty);
            QueryToday(frm);
            // Columns are named by category plus $金额; a category the receipt has nothing in holds
            // DBNull, which is why 肉类 is DBNull while 蔬菜类 and 合计 are both 12.
            DataRow sum = Ui.Get<EvnoLin.Control.Grid.BandGridControl>(frm, "gridControl1").bandedGridView1.DataView.Table.Select("入库单号='" + id + "'").Single();
            Assert.Equal(new object[] { 12m, 12m, DBNull.Value }, new[] { sum["蔬菜类$金额"], sum["合计"], sum["肉类$金额"] });

            DataRow line = Detail<frmReceiptSumDetail>(frm, "入库单号", id, "蔬菜类$金额").Rows.Cast<DataRow>().Single(r => "冬瓜".Equals(r["ProductName"]));
            Assert.Equal(12m, line["Amount"]);

            // Column 2 holds the receipt number; columns 0 and 1 hold the month and day, and
            // column 3 the amount.
            string[] row = Export(frm).Single(r => r[2] == id);
            Assert.Equal(new[] { DateTime.Today.ToString("MM"), DateTime.Today.ToString("dd"), id, "12" }, row.Take(4));
            // Ctrl+S must show btnModify, and the designer's layout must hold tblDetail.
            Ui.OpensInDesigner(frm, "frmReceiptSum_KeyDown", "btnModify", "tblDetail");
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void TheIssueSummaryAddsUpANoteByCategoryWithItsDetailAndExport() => DeliveryTests.WithEggNote<frmDeliverySum>("btnDeliverySum", (frm, id) =>
        {
            // Same early double-click as in the receipt test; it must not throw.
            Ui.Call(frm, "bandedGridView1_DoubleClick", frm, EventArgs.Empty);
            QueryToday(frm);
            DataRow sum = Ui.Get<EvnoLin.Control.Grid.BandGridControl>(frm, "gridControl1").bandedGridView1.DataView.Table.Select("出库单号='" + id + "'").Single();
            Assert.Equal(new object[] { 90m, 90m, DBNull.Value }, new[] { sum["禽蛋类$金额"], sum["合计"], sum["蔬菜类$金额"] });
            // Categories with no column of their own are added up under 其他原材料; the whole row under 合计.
            Assert.Empty(Detail<frmDeliverySumDetail>(frm, "出库单号", id, "其他原材料$金额").Rows);
            // The 合计 cell's detail must hold the note's line.
            DataRow line = Detail<frmDeliverySumDetail>(frm, "出库单号", id, "合计").Rows.Cast<DataRow>().Single(r => id.Equals(r["DeliveryId"]));
            Assert.Equal("鸡蛋", line["ProductName"]);

            Assert.Equal("一号食堂 学生食堂原材料出库统计表", Export(frm)[0][0]);
            Ui.OpensInDesigner(frm, "frmDeliverySum_KeyDown", "btnModify", "tblDetail");
        });

        [Fact]
        public void TheDailyIssueReportListsTheDaysLinesPrintsThemUnderTheAddressAndExports() => DeliveryTests.WithEggNote<frmDayDelivery>("btnDayDelivery", (frm, id) =>
        {
            // No period is typed, so the search runs with the screen's own dates.
            Ui.Press(frm, "btnSearch");
            DataRow line = Ui.Grid(frm).Select("出库单号='" + id + "'").Single();
            Assert.Equal(new object[] { "测试中学", "鸡蛋", 90m }, new[] { line["学校名称"], line["商品名称"], line["金额"] });

            // Assert.Single requires the print to produce exactly one page.
            string page = Assert.Single(Ui.Printed(() => Ui.Press(frm, "btnPrint")));
            Assert.Contains("测试中学 单位每日出库报表", page);
            Assert.Contains(Today + " | " + id + " | 禽蛋类 | 鸡蛋 |", page);

            string[][] sheet = Export(frm);
            Assert.Equal("测试中学 单位每日出库报表", sheet[0][0]);
            // Column 1 holds the note id, column 3 the product and column 12 the amount.
            Assert.Contains(sheet, r => r[1] == id && r[3] == "鸡蛋" && r[12] == "90");

            Ui.OpensInDesigner(frm, "frmDayDelivery_KeyDown", "btnModify", "tblDetail");
        });
    }
}
