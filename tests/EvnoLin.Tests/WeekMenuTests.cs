/*
 * Runs the weekly menu screen against the server: it lists a plan's days, adds, copies and deletes
 * plans, reprices dishes after an ingredient price changes, exports the public notice, and prints.
 * Several tests read the stored plan W2026110201, whose days are 四 and 五 with 土豆丝 at lunch and
 * dinner. New plans come from NewPlan, a dialog handler that Ui.Press calls for each modal form
 * the add opens. Tests that add a plan find it again by a week number of their own (3, 47, 4), and
 * each test closes the screen and then the main menu.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EvnoLin.Platform;
using EvnoLin.Platform.打印模块;
using Xunit;

namespace EvnoLin.Tests
{
    /// <summary>Job 39: weekly menus (食谱总表).</summary>
    [Collection("server")]
    public class WeekMenuTests
    {
        /// <summary>
        /// Opens the screen through the main menu's btnWeekMenu and returns the menu so that the
        /// test can close it.
        /// </summary>
        static frmCustomerWeekMenu OpenPlans(out frmMain_Old menu) => StartTests.OpenScreen<frmCustomerWeekMenu>("btnWeekMenu", out menu);

        /// <summary>
        /// A new plan as a user makes it: week number and dates, then 土豆丝 picked into the first lunch cell by a double-click;
        /// the grid's row count before the pick goes to <paramref name="rows"/>; <paramref name="appendDay"/> then appends a row
        /// with Down, types a dish in it and moves the end a day on.
        /// </summary>
        static Action<Form> NewPlan(string weekNo, DateTime from, DateTime to, Action<int> rows = null, bool appendDay = false)
        {
            // One handler serves two dialogs. The plan dialog opens the dish picker from inside
            // itself, and Ui.Run hands both forms to this handler as they load.
            return f =>
            {
                if (f is frmSelCustomerMenu pick)
                {
                    // Only 土豆丝 is ticked; every other dish is set to false.
                    foreach (DataRow r in pick.dt.Rows) r["Sel"] = "土豆丝".Equals(r["MenuName"]);
                    Ui.Get<SimpleButton>(pick, "btnOK").PerformClick();
                    return;
                }
                Ui.Get<EvnoLin.Control.TextEdit>(f, "txtWeekNO").Text = weekNo;
                Ui.Get<EvnoLin.Control.DateEdit>(f, "BDate").DateTime = from;
                Ui.Get<EvnoLin.Control.DateEdit>(f, "EDate").DateTime = to;
                GridView view = Ui.Get<GridView>(f, "gridView1");
                if (appendDay)
                {
                    // Down on the last row makes the KeyUp handler append a row; the handler is
                    // called directly, with the view as sender.
                    view.FocusedRowHandle = view.RowCount - 1;
                    Ui.Call(f, "gridView1_KeyUp", view, new KeyEventArgs(Keys.Down));
                    Ui.EditCell(view, view.RowCount - 1, "Lunch", "土豆丝");
                    Ui.Get<EvnoLin.Control.DateEdit>(f, "EDate").DateTime = to.AddDays(1);
                }
                // The rows are counted before the pick. A three-day period gives 3 × 5 = 15 rows,
                // as the add test expects.
                rows?.Invoke(view.RowCount);
                // A double-click in the cell: its first click opens the cell's editor.
                DataGridView grid = view.GridControl.DataGrid;
                grid.CurrentCell = grid.Rows[0].Cells["Lunch"];
                grid.BeginEdit(true);
                // OnCellDoubleClick is a protected DataGridView method, reached through
                // reflection. The picker it opens runs modally inside this call and is answered by
                // the branch above.
                Ui.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0));
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            };
        }

        /// <summary>
        /// Days are filtered by plan and sorted by MenuDate, so callers get them in date order.
        /// </summary>
        static DataRow[] Days(Form frm, string weekMenuId) => Ui.Grid(frm, "gridView2").Select("WeekMenuId='" + weekMenuId + "'", "MenuDate");

        [Fact]
        public void TheListShowsAPlansDaysWithOnlyTheMealsTheOptionsServe()
        {
            frmCustomerWeekMenu frm = OpenPlans(out frmMain_Old menu);
            GridView plans = Ui.Get<GridView>(frm, "gridView1");
            // Focusing the plan loads its days into gridView2 once Pump lets the pending messages
            // run.
            plans.FocusedRowHandle = Enumerable.Range(0, plans.RowCount).First(i => "W2026110201".Equals(plans.GetDataRow(i)["WeekMenuId"]));
            Ui.Pump();
            GridView days = Ui.Get<GridView>(frm, "gridView2");
            Assert.Equal(new[] { "四", "五" }, Enumerable.Range(0, days.RowCount).Select(i => days.GetDataRow(i)["DayOfWeek"]));
            // 一号食堂 serves lunch (800) and dinner (600); breakfast is 0 and the snacks are not set.
            Assert.Equal(new[] { "Lunch", "Dinner" }, new[] { "Breakfast", "Lunch", "Dinner", "AMPastry", "PMPastry" }.Where(c => days.Columns[c].Visible));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void ANewPlanHasFiveRowsADayAndSavesTheDaysThatHaveADish()
        {
            frmCustomerWeekMenu frm = OpenPlans(out frmMain_Old menu);
            int rows = 0;
            // The callback captures the row count the plan dialog had before the pick.
            Ui.Press(frm, "btnAddNew", dialog: NewPlan("3", new DateTime(2027, 1, 4), new DateTime(2027, 1, 6), n => rows = n));
            Assert.True(Ui.Errors.Count == 0, string.Join("\n", Ui.Errors));
            Assert.Equal(15, rows);
            DataRow plan = Ui.Grid(frm).Select("WeekNO=3").Single();
            // A new id starts with W and today's date as yyyyMMdd, whatever dates the plan covers.
            Assert.StartsWith("W" + DateTime.Today.ToString("yyyyMMdd"), (string)plan["WeekMenuId"]);
            // Single: only the first day got a dish, so the other two days are not saved. 一 is the
            // weekday of that first date.
            DataRow day = Days(frm, (string)plan["WeekMenuId"]).Single();
            Assert.Equal(new object[] { "一", new DateTime(2027, 1, 4), "土豆丝" }, new[] { day["DayOfWeek"], day["MenuDate"], day["Lunch"] });
            Assert.Contains(new APIService().SysLog_Query("T001", "", "", "周菜谱总表", "新增").Rows.Cast<DataRow>(), r => ((string)r["Remark"]).EndsWith("周数:3"));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void ACopiedPlanKeepsTheDishesOfEachDay()
        {
            frmCustomerWeekMenu frm = OpenPlans(out frmMain_Old menu);
            Ui.Tick(frm, "WeekMenuId", "W2026110201");
            Ui.Press(frm, "btnCopy", dialog: f =>
            {
                // The copy dialog needs only a new week number.
                Ui.Get<EvnoLin.Control.TextEdit>(f, "txtWeekNO").Text = "47";
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            Assert.True(Ui.Errors.Count == 0, string.Join("\n", Ui.Errors));
            string copy = (string)Ui.Grid(frm).Select("WeekNO=47").Single()["WeekMenuId"];
            Func<DataRow, string> meals = d => d["DayOfWeek"] + " " + d["Lunch"] + " " + d["Dinner"];
            // Compares weekday, lunch and dinner day by day, in date order.
            Assert.Equal(Days(frm, "W2026110201").Select(meals), Days(frm, copy).Select(meals));

            Ui.Tick(frm, "WeekMenuId", copy);
            // Deleting the copy keeps WeekNO=47 to a single row when the tests run again.
            Ui.Press(frm, "btnDelete", DialogResult.Yes);
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void APlanIsDeletedWithItsDaysAndALogRow()
        {
            frmCustomerWeekMenu frm = OpenPlans(out frmMain_Old menu);
            // appendDay adds a second row with a dish, and the end date moves a day on.
            Ui.Press(frm, "btnAddNew", dialog: NewPlan("4", new DateTime(2027, 1, 11), new DateTime(2027, 1, 11), appendDay: true));
            string id = (string)Ui.Grid(frm).Select("WeekNO=4").Single()["WeekMenuId"];
            Ui.Tick(frm, "WeekMenuId", id);
            Ui.Press(frm, "btnDelete", DialogResult.Yes);
            // First the confirmation, answered Yes, then the success box.
            Assert.Equal(new[] { "是否删除选中记录?", "操作成功!" }, Ui.Messages);
            Assert.Empty(Ui.Grid(frm).Select("WeekMenuId='" + id + "'"));
            // The server's query by id returns no rows in its second table for the deleted plan.
            Assert.Empty(new APIService().CustomerWeekMenu_QueryById(id).Tables[1].Rows);
            Assert.Contains(new APIService().SysLog_Query("T001", "", "", "周菜谱总表", "删除").Rows.Cast<DataRow>(), r => ((string)r["Remark"]).EndsWith("周数:4"));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void UpdatingTheDishIngredientsPricesThePlansDishesAtTheLatestReceipt()
        {
            frmCustomerMenu dishes = StartTests.OpenScreen<frmCustomerMenu>("btnCustomeMenu", out frmMain_Old menu);
            Ui.Tick(dishes, "MenuName", "土豆丝");
            Ui.Press(dishes, "btnModify", dialog: f =>
            {
                // Sets a unit price of 2 on the first ingredient row of 土豆丝.
                Ui.EditCell(Ui.Get<GridView>(f, "gridView1"), 0, "UnitPrice", "2");
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            dishes.Close();

            frmCustomerWeekMenu frm = StartTests.Open<frmCustomerWeekMenu>(menu, "btnWeekMenu");
            // Before the refresh: lunch plus dinner is 0.2 斤, and at the dish's own price of 2
            // that comes to 0.4.
            Assert.Equal(0.4m, Days(frm, "W2026110201")[0]["Amount"]);
            Ui.Tick(frm, "WeekMenuId", "W2026110201");
            Ui.Press(frm, "btnReflashMenu", DialogResult.Yes);
            Assert.Equal(new[] { "是否确定更新选中记录的菜品用料?", "更新成功!" }, Ui.Messages);
            // The search reloads the days, so the new amount can be read.
            Ui.Press(frm, "btnSearch");
            // Lunch and dinner of 0.1 斤 each at 土豆's latest price, 1.6.
            Assert.Equal(0.32m, Days(frm, "W2026110201")[0]["Amount"]);
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void ThePublicNoticeIsExportedWithEachDaysDishesAndMainIngredients()
        {
            frmCustomerWeekMenu frm = OpenPlans(out frmMain_Old menu);
            Ui.Tick(frm, "WeekMenuId", "W2026110201");
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "notice-" + Guid.NewGuid().ToString("N") + ".xls");
            Ui.Press(frm, "btnExportPublic", dialog: f => Ui.SaveAs(f, path));
            Aspose.Cells.Cells cells = new Aspose.Cells.Workbook(path).Worksheets[0].Cells;
            Assert.Equal("示例区  一号食堂 学校食堂 2026 年 秋 季学期第 45 周带量食堂公示表", cells[0, 0].StringValue);
            // Row 1 holds the weekday in column 0, lunch in column 1 and dinner in column 3.
            Assert.Equal(new[] { "四", "土豆丝", "土豆丝" }, new[] { cells[1, 0].StringValue, cells[1, 1].StringValue, cells[1, 3].StringValue });
            Assert.Equal(new[] { "主要食材", "土豆  0.1斤\n" }, new[] { cells[2, 1].StringValue, cells[2, 2].StringValue });
            // 五 starts on row 3, so each day takes two rows, its dishes and then their
            // ingredients.
            Assert.Equal("五", cells[3, 0].StringValue);
            System.IO.File.Delete(path);
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void TheMenuAndThePublicNoticePrintTheirNestedTablesAndBothOpenInTheDesigner()
        {
            frmCustomerWeekMenu frm = OpenPlans(out frmMain_Old menu);
            Ui.Tick(frm, "WeekMenuId", "W2026110201");
            string weekMenu = Assert.Single(Ui.Printed(() => Ui.Press(frm, "btnPrint")));
            // One row a day in the day cells, one row a plan row in the meal cells (an empty one prints nothing).
            Assert.Contains("四 / 五 | 2026-11-05 / 2026-11-06 |  | 土豆丝 / 土豆丝 | 土豆丝 |", weekMenu);
            // Here btnExport prints the notice instead of writing a file.
            string notice = Assert.Single(Ui.Printed(() => Ui.Press(frm, "btnExport")));
            // The day cell holds a row a day; the dish cell, for each day, its dishes (the shorter day padded with a
            // blank), each over 主要食材 and its ingredients: 土豆丝 three times with 土豆 0.1斤.
            Assert.Contains("四 / 五 | 土豆丝 |", notice);
            // The number of pieces a split gives, minus one, is how many times the text occurs;
            // each text must occur three times.
            Assert.Equal(new[] { 3, 3 }, new[] { "主要食材", "土豆  0.1斤" }.Select(t => notice.Split(new[] { t }, StringSplitOptions.None).Length - 1));

            Ui.ShowsOnCtrlS(frm, "frmCustomerWeekMenu_KeyDown", "btnPost");
            // btnPost opens frmPrintDesign, where btnFirst or btnSecond picks a layout. The
            // designer then opens, and its report must hold Breakfast for the first layout and
            // MenuData for the second.
            foreach (var (choice, cell) in new[] { ("btnFirst", "Breakfast"), ("btnSecond", "MenuData") })
                Ui.Press(frm, "btnPost", dialog: f =>
                {
                    if (f is frmPrintDesign which) Ui.Get<SimpleButton>(which, choice).PerformClick();
                    else Assert.NotNull(((DevExpress.XtraReports.UserDesigner.XRDesignFormExBase)f).Report.FindControl(cell, false));
                });
            // Errors collects any failed assertion inside the dialog handler, since those would
            // otherwise not fail the test.
            Assert.Empty(Ui.Errors);
            frm.Close();
            Ui.CloseMainMenu(menu);
        }
    }
}
