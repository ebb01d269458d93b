/*
 * Covers the raw-material check report, purchase plans built from a weekly menu, and the plan
 * report, all driven through their forms. NewPlan answers two dialogs with one callback. The plan
 * dialog sets the canteen and opens the menu pick list, and Pick focuses the wanted WeekMenuId
 * there and confirms. An optional action receives a copy of the worked-out lines before 确定.
 * OpenPlans fixes the canteen on the list screen, and DeletePlan removes a plan by ticking its
 * WeekMenuId. Each plan test creates its plan and deletes it before closing, so the week's menu is
 * free for the next test.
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
    /// Jobs 43-45: the raw-material check; purchase plans and their report, from week 46's Monday lunch for 800 diners:
    /// 土豆烧蛋 (土豆 0.1 斤, 鸡蛋 0.01 箱 a person) and 土豆丝 (土豆 0.1 斤).
    /// </summary>
    [Collection("server")]
    public class PlanTests
    {
        /// <summary>Picks a weekly menu in the menu pick list (frmSelectData) as a user does.</summary>
        static void Pick(Form pick, string weekMenuId)
        {
            GridView list = Ui.Get<GridView>(pick, "gridView1");
            // First() throws if the pick list holds no row with this WeekMenuId.
            list.FocusedRowHandle = Enumerable.Range(0, list.RowCount).First(i => weekMenuId.Equals(list.GetDataRow(i)["WeekMenuId"]));
            Ui.Get<SimpleButton>(pick, "btnOK").PerformClick();
        }

        /// <summary>调取食谱 on the plan list: a weekly menu (week 46's) picked in the plan dialog, its worked-out lines (to <paramref name="lines"/>) saved.</summary>
        static void NewPlan(frmPurchasePlan plans, Action<DataTable> lines = null, string weekMenuId = "W2026110901")
        {
            // Ui.Press hands every dialog opened during the press to this callback. The plan
            // dialog comes first and opens frmSelectData, so the pick-list branch must return
            // before the plan-dialog steps would run on it.
            Ui.Press(plans, "btnAddNew", dialog: f =>
            {
                if (f is frmSelectData pick)
                {
                    Pick(pick, weekMenuId);
                    return;
                }
                Ui.Get<EvnoLin.Control.ComboBoxEdit>(f, "cmbAddress").Text = "一号食堂";
                // Clicking the button editor opens the weekly-menu pick list, which the branch
                // above answers. The grid is then filled with the lines worked out from the picked
                // menu.
                Ui.Get<ButtonEdit>(f, "SelWeekMenu").PerformClick(new DevExpress.XtraEditors.Controls.EditorButton());
                // Copy() gives the caller a table of its own, which stays readable after the
                // dialog closes.
                lines?.Invoke(Ui.Grid(f).Copy());
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            // Any error raised during the press fails the test, and every error text is listed in
            // the assertion message.
            Assert.True(Ui.Errors.Count == 0, string.Join("\n", Ui.Errors));
        }

        static frmPurchasePlan OpenPlans(out frmMain_Old menu)
        {
            frmPurchasePlan plans = StartTests.OpenScreen<frmPurchasePlan>("btnPurchasePlan", out menu);
            Ui.Get<EvnoLin.Control.ComboBoxEdit>(plans, "cmbAddress").Text = "一号食堂";
            return plans;
        }

        static void DeletePlan(frmPurchasePlan plans, string weekMenuId = "W2026110901")
        {
            Ui.Tick(plans, "WeekMenuId", weekMenuId);
            Ui.Press(plans, "btnDelete", DialogResult.Yes);
        }

        [Fact]
        public void TheCheckAddsUpTheMovesByKindCategoryAndPurchaseTypeDropsEmptyColumnsAndExports() => DeliveryTests.WithEggNote<frmProductCheck>("btnProductCheck", (frm, id) =>
        {
            ReportTests.SinceNovember(frm);
            // The check is read from the banded view's own table. Its columns are named
            // category$purchase-type, plus per-type and 合计 totals.
            var view = Ui.Get<EvnoLin.Control.Grid.BandGridControl>(frm, "gridControl1").bandedGridView1;
            DataTable check = view.DataView.Table;
            DataRow issues = check.Select("科目='仓库出库'").Single();
            // One issue note with one 鸡蛋 move of 90 fills the 禽蛋类 fixed-supplier cell and every
            // total that includes it.
            Assert.Equal(new object[] { 1, 90m, 90m, 90m, 90m }, new[] { issues["单据张数"], issues["禽蛋类$定点采购"], issues["禽蛋类$合计"], issues["定点采购"], issues["合计"] });
            Assert.Equal(DBNull.Value, issues["蔬菜类$定点采购"]);
            // Nothing was bought as 水产类 or from outside the fixed suppliers: those columns are gone.
            Assert.DoesNotContain(check.Columns.Cast<DataColumn>(), c => c.ColumnName.StartsWith("水产类$") || c.ColumnName.EndsWith("$非定点采购"));

            // Focusing the 仓库出库 row and the 禽蛋类$定点采购 column picks the cell whose moves the
            // double-click opens.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => "仓库出库".Equals(view.GetDataRow(i)["科目"]));
            view.FocusedColumn = view.Columns["禽蛋类$定点采购"];
            // The handler is called directly and the message loop pumped, so the detail form has
            // opened before the next line looks for it.
            Ui.Run(() => { Ui.Call(frm, "gridView1_DoubleClick", view, EventArgs.Empty); Ui.Pump(); });
            // Last() takes the most recently opened detail form.
            frmProductCheckDetail detail = Application.OpenForms.OfType<frmProductCheckDetail>().Last();
            DataRow move = Ui.Grid(detail).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "鸡蛋", 1m, 90m, "定点采购" }, new[] { move["商品名称"], move["数量"], move["金额"], move["采购方式"] });
            // A fresh file name in the temp folder, deleted once both exports have been read.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "check-" + Guid.NewGuid().ToString("N") + ".xls");
            Ui.Press(detail, "btnExport", dialog: f => Ui.SaveAs(f, path));
            Assert.Equal("鸡蛋", new Aspose.Cells.Workbook(path).Worksheets[0].Cells[2, 3].StringValue);
            detail.Close();

            Ui.Press(frm, "btnExport", dialog: f => Ui.SaveAs(f, path));
            Aspose.Cells.Cells cells = new Aspose.Cells.Workbook(path).Worksheets[0].Cells;
            // Row 1 of the export states the period, from the report's start date to today, both
            // in 年月日 form.
            Assert.Equal("对账期间：2026年11月02日至" + DateTime.Today.ToString("yyyy年MM月dd日"), cells[1, 0].StringValue);
            // The range starts at row 4 and has MaxDataRow - 3 entries, so it ends on MaxDataRow
            // and covers every data row below the header rows.
            Assert.Contains(Enumerable.Range(4, cells.MaxDataRow - 3), r => cells[r, 0].StringValue == "仓库出库" && cells[r, 1].StringValue == "1");
            System.IO.File.Delete(path);
            Ui.OpensInDesigner(frm, "frmProductCheck_KeyDown", "btnModify", "tblDetail");
        });

        [Fact]
        public void APlanTakesTheMenusQuantitiesForTheDinersIsEditedRefusedOnSubmitPrintedExportedAndDeleted()
        {
            frmPurchasePlan plans = OpenPlans(out frmMain_Old menu);
            DataTable worked = null;
            // The worked-out lines are kept so their quantities and amounts can be checked after
            // the plan is saved.
            NewPlan(plans, t => worked = t);
            // 土豆 (0.1 + 0.1) × 800 at its latest 1.6, 鸡蛋 0.01 × 800 at 90, both served one day, from 测试供应商.
            Assert.Equal(new[] { "土豆 160 256 1 测试供应商", "鸡蛋 8 720 1 测试供应商" },
                worked.Rows.Cast<DataRow>().Select(r => string.Join(" ", r["ProductName"], ((decimal)r["Dosage"]).ToString("0.##"), ((decimal)r["Amount"]).ToString("0.##"), r["Days"], r["SupplyName"])).OrderBy(l => l));

            // The list filtered by the menu picked beside it.
            Ui.Run(() => Ui.Get<ButtonEdit>(plans, "SelWeekMenu").PerformClick(new DevExpress.XtraEditors.Controls.EditorButton()), dialog: f => Pick(f, "W2026110901"));
            // Searching with the menu picked beside the list must leave exactly the one new plan.
            Ui.Press(plans, "btnSearch");
            Assert.Equal("未订货", Ui.Grid(plans).Rows.Cast<DataRow>().Single()["OrderState"]);

            Ui.Tick(plans, "WeekMenuId", "W2026110901");
            Ui.Press(plans, "btnModify", dialog: f =>
            {
                GridView lines = Ui.Get<GridView>(f, "gridView1");
                // Only the 鸡蛋 line's dosage changes to 10, so its amount becomes 10 × 90 = 900
                // while 土豆 stays at 256.
                Ui.EditCell(lines, Enumerable.Range(0, lines.RowCount).First(i => "鸡蛋".Equals(lines.GetDataRow(i)["ProductName"])), "Dosage", "10");
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            Assert.Equal(900m, Ui.Grid(plans, "gridView2").Select("ProductName='鸡蛋'").Single()["Amount"]);

            // 测试供应商 offers neither product: both lines come back and the plan stays unordered.
            Ui.Tick(plans, "WeekMenuId", "W2026110901");
            DataTable refused = null;
            // Yes confirms the submit. The dialog that lists the refused lines is copied before it
            // closes.
            Ui.Press(plans, "btnSubmitOrder", DialogResult.Yes, f => refused = Ui.Grid(f).Copy());
            Assert.Equal(new[] { "土豆", "鸡蛋" }, refused.Rows.Cast<DataRow>().Select(r => r["ProductName"]).OrderBy(p => p));
            // The state is read back from the server, not from the grid, to show nothing was
            // ordered.
            Assert.Equal("未订货", new APIService().PurchasePlan_QueryById("W2026110901").Tables[0].Rows[0]["OrderState"]);

            Ui.Tick(plans, "WeekMenuId", "W2026110901");
            // The print must produce exactly one page.
            string page = Assert.Single(Ui.Printed(() => Ui.Press(plans, "btnPrint")));
            Assert.Contains("鸡蛋 | 本地 | 一级 | 箱 | 90 | 10 | 900 | 1 |", page);
            // The total is 256 + 900 = 1156, the edited plan.
            Assert.Contains("合计金额：1156元    大写：壹仟壹佰伍拾陆元整", page);
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "plan-" + Guid.NewGuid().ToString("N") + ".xls");
            Ui.Press(plans, "btnExport", dialog: f => Ui.SaveAs(f, path));
            Aspose.Cells.Cells cells = new Aspose.Cells.Workbook(path).Worksheets[0].Cells;
            Assert.Equal("开州区学校食堂2026年秋季学期第46周食品及原材料采购计划总表", cells[0, 0].StringValue);
            // The same 1156 total sits in row 5, column 6 of the export.
            Assert.Equal("1156", cells[5, 6].StringValue);
            System.IO.File.Delete(path);

            Ui.OpensInDesigner(plans, "frmPurchasePlan_KeyDown", "btnPost", "tblDetail");
            DeletePlan(plans);
            Assert.Empty(Ui.Grid(plans).Rows);
            // The delete is logged, and its remark ends with the plan's week number.
            Assert.Contains(new APIService().SysLog_Query("T001", "", "", "采购计划表", "删除").Rows.Cast<DataRow>(), r => ((string)r["Remark"]).EndsWith("周数:46"));
            plans.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void APlanWhoseSupplierOffersEveryProductIsOrdered()
        {
            frmPurchasePlan plans = OpenPlans(out frmMain_Old menu);
            NewPlan(plans, weekMenuId: "W2026112301");
            Ui.Tick(plans, "WeekMenuId", "W2026112301");
            // Submitted, and the shop page not opened.
            Ui.Run(() => Ui.Get<BarButtonItem>(plans, "btnSubmitOrder").PerformClick(), answers: new[] { DialogResult.Yes, DialogResult.No });
            Assert.Equal(new[] { "是否提交选中记录?", "操作成功，商品已提交到购物车，是否前往购物车查看？" }, Ui.Messages);
            Assert.Equal("已订货", Ui.Grid(plans).Select("WeekMenuId='W2026112301'").Single()["OrderState"]);
            DeletePlan(plans, "W2026112301");
            plans.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void ThePlanReportOfAMenuListsItsPlanPrintsAndExports()
        {
            frmPurchasePlan plans = OpenPlans(out frmMain_Old menu);
            NewPlan(plans);
            // The report is opened from the main menu while the plan screen is still open. The
            // plan made just above is the one it lists.
            RptPurchasePlan frm = StartTests.Open<RptPurchasePlan>(menu, "btnRptPurchasePlan");
            Ui.Get<EvnoLin.Control.ComboBoxEdit>(frm, "cmbAddress").Text = "一号食堂";
            Ui.Run(() => Ui.Get<ButtonEdit>(frm, "SelWeekMenu").PerformClick(new DevExpress.XtraEditors.Controls.EditorButton()), dialog: f => Pick(f, "W2026110901"));
            // The products must come in this order.
            Assert.Equal(new[] { "土豆", "鸡蛋" }, Ui.Grid(frm).Rows.Cast<DataRow>().Select(r => r["ProductName"]));

            string page = Assert.Single(Ui.Printed(() => Ui.Press(frm, "btnPrint")));
            // This plan is unedited, so the total is 256 + 720 = 976.
            Assert.Contains("合计金额：976元", page);
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "planreport-" + Guid.NewGuid().ToString("N") + ".xls");
            Ui.Press(frm, "btnExport", dialog: f => Ui.SaveAs(f, path));
            Assert.Equal("土豆", new Aspose.Cells.Workbook(path).Worksheets[0].Cells[3, 0].StringValue);
            System.IO.File.Delete(path);
            frm.Close();
            // The plan is deleted only after the report is closed, the last step before closing
            // the screens.
            DeletePlan(plans);
            plans.Close();
            Ui.CloseMainMenu(menu);
        }
    }
}
