using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using EvnoLin.Platform;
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
            DataTable lots = Ui.Get<GridView>(frm, "gridView1").DataView.Table;
            DataRow eggs = lots.Select("ProductName='鸡蛋'").Single();
            // Produced 2026-11-01 and good for 20 days: past its expiry by today's count.
            Assert.Equal((int)(new DateTime(2026, 11, 21) - DateTime.Today).TotalDays, Convert.ToInt32(eggs["OutDate"]));
            Assert.Equal(new[] { "一号食堂" }, lots.Rows.Cast<DataRow>().Select(r => (string)r["CustomerAddress"]).Distinct());

            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "stock-" + Guid.NewGuid().ToString("N") + ".xls");
            Ui.Run(() => Ui.Get<BarButtonItem>(frm, "btnExport").PerformClick(), dialog: f => Ui.SaveAs(f, path));
            Assert.Equal(new[] { "导出成功!" }, Ui.Messages);
            Aspose.Cells.Cells cells = new Aspose.Cells.Workbook(path).Worksheets[0].Cells;
            Assert.Equal("商品名称", cells[1, 1].StringValue);
            Assert.DoesNotContain(Enumerable.Range(0, 16).Select(c => cells[1, c].StringValue), h => h == "Color");
            System.IO.File.Delete(path);
            frm.Close();
            Ui.CloseMainMenu(menu);
        }
    }
}
