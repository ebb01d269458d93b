/*
 * Checks the menu budget screen for one meal at 一号食堂. OpenWeek46 picks the address, week 46 and
 * the meal, and each test then queries, exports or previews that selection. The export test reads
 * the written workbook back twice: with Aspose.Cells for cell values and with NPOI for merged
 * regions. The preview test reads the preview form's text box. Every test closes its screen and
 * then the main menu.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using EvnoLin.Platform;
using Xunit;

namespace EvnoLin.Tests
{
    /// <summary>Job 40: the menu budget (材料用量预算表) of Monday's lunch of week 46: 土豆烧蛋 (土豆, 鸡蛋) and 土豆丝 (土豆).</summary>
    [Collection("server")]
    public class BudgetTests
    {
        /// <summary>The budget screen at 一号食堂 and week 46, that meal ticked.</summary>
        static frmMenuBudget OpenWeek46(out frmMain_Old menu)
        {
            // OpenScreen hands the main menu back through out so the caller can close it after the
            // screen.
            frmMenuBudget frm = StartTests.OpenScreen<frmMenuBudget>("btnMenuBudget", out menu);
            // Choosing the address is what fills the week list, as the first test checks, so the
            // week is set after it.
            Ui.Run(() => Ui.Get<EvnoLin.Control.ComboBoxEdit>(frm, "cmbAddress").Text = "一号食堂");
            Ui.Get<EvnoLin.Control.ComboBoxEdit>(frm, "cmbWeekNo").Text = "46";
            Ui.Press(frm, "btnSearch");
            Ui.Tick(frm, "WeekMenuId", "W2026110901");
            return frm;
        }

        [Fact]
        public void TheQueryListsEachMealOfTheWeeksPlansOfTheAddress()
        {
            frmMenuBudget frm = OpenWeek46(out frmMain_Old menu);
            // The week list came with the address: its plans' weeks after 全部.
            var weeks = Ui.Get<EvnoLin.Control.ComboBoxEdit>(frm, "cmbWeekNo").Properties.Items.Cast<object>().Select(o => o.ToString()).ToList();
            Assert.Equal("全部", weeks[0]);
            // Subset only requires 45 and 46 to be among the weeks, so plans of other weeks do not
            // fail it.
            Assert.Subset(new System.Collections.Generic.HashSet<string>(weeks), new System.Collections.Generic.HashSet<string> { "45", "46" });
            // Single fails if the search returns any meal besides this lunch.
            DataRow meal = Ui.Grid(frm).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "W2026110901", "一", "午餐" }, new[] { meal["WeekMenuId"], meal["DayOfWeek"], meal["AMeal"] });
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void TheExportFillsTheTemplateMergesEachDishsRowsAndKeepsTheLastDish()
        {
            frmMenuBudget frm = OpenWeek46(out frmMain_Old menu);
            // A GUID in the temp file name keeps runs from colliding; the file is deleted once
            // read.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "budget-" + Guid.NewGuid().ToString("N") + ".xls");
            Ui.Press(frm, "btnExport", dialog: f => Ui.SaveAs(f, path));
            Aspose.Cells.Cells cells = new Aspose.Cells.Workbook(path).Worksheets[0].Cells;
            // Row(r) gives the first 12 cells of zero-based sheet row r as text, so Row(5) is the
            // sixth sheet row.
            string[] Row(int r) => Enumerable.Range(0, 12).Select(c => cells[r, c].StringValue).ToArray();
            Assert.Equal("青山县中小学餐厅2026年秋季学期第46周星期一午餐餐食材用量预算表", cells[0, 0].StringValue);
            Assert.Equal(new[] { "一号食堂", "全校就餐人数：800人", "人均伙食费标准：￥8元" }, new[] { cells[1, 0].StringValue, cells[1, 4].StringValue, cells[1, 8].StringValue });
            // A person's 0.1 斤 and 0.01 箱, 800 people's 80 斤 and 8 箱 (土豆's category is the latest receipt's, column 3 left out).
            Assert.Equal(new[] { "1", "土豆烧蛋", "土豆", "", "1.6", "0.1", "斤", "0.16", "80", "斤", "128" }, Row(5).Where((v, c) => c != 2));
            // The row above is priced at 1.6 a 斤 (0.1 × 1.6 = 0.16 a person, 80 × 1.6 = 128 for
            // all); eggs here at 90 a 箱 (0.01 × 90 = 0.9, 8 × 90 = 720).
            Assert.Equal(new[] { "1", "土豆烧蛋", "禽蛋类", "鸡蛋", "", "90", "0.01", "箱", "0.9", "8", "箱", "720" }, Row(6));
            Assert.Equal(new[] { "2", "土豆丝", "土豆" }, new[] { Row(7)[0], Row(7)[1], Row(7)[3] });
            // The totals agree with 土豆丝 adding 0.16 and 128 as well: 0.16 + 0.9 + 0.16 = 1.22 a
            // person and 128 + 720 + 128 = 976 for all.
            Assert.Equal(new[] { "合计", "金额合计：￥1.22元", "金额合计：￥976元" }, new[] { cells[8, 0].StringValue, cells[8, 6].StringValue, cells[8, 9].StringValue });
            // The two rows of 土豆烧蛋 share their 序号 and name cells; 土豆丝's single row is not merged.
            using (var file = System.IO.File.OpenRead(path))
            {
                // NPOI reports merged regions in A1 notation, so A6:A7 is zero-based rows 5 and 6
                // as read by Row.
                NPOI.SS.UserModel.ISheet sheet = NPOI.SS.UserModel.WorkbookFactory.Create(file).GetSheetAt(0);
                // Ordering the region strings makes the check independent of the order the sheet
                // stores them in.
                Assert.Equal(new[] { "A6:A7", "B6:B7" }, Enumerable.Range(0, sheet.NumMergedRegions).Select(i => sheet.GetMergedRegion(i).FormatAsString()).OrderBy(a => a));
            }
            System.IO.File.Delete(path);
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void ThePreviewShowsTheMealsLinesAndTotalsAndTheLayoutOpensInTheDesigner()
        {
            frmMenuBudget frm = OpenWeek46(out frmMain_Old menu);
            Ui.Press(frm, "btnPrint");
            // The last open form titled 打印预览 is the preview just shown, and its page is the text
            // of its single TextBox.
            Form preview = Application.OpenForms.Cast<Form>().Last(f => f.Text == "打印预览");
            string page = preview.Controls.OfType<TextBox>().Single().Text;
            preview.Close();
            Assert.Contains("2026年秋季学期第46周星期一午餐食材用量预算表", page);
            // The egg line repeats the export's row 6, with its columns joined by " | ".
            Assert.Contains("1 | 土豆烧蛋 | 禽蛋类 | 鸡蛋 |  | 90 | 0.01 | 箱 | 0.9 | 8 | 箱 | 720", page);
            Assert.Contains("每人每餐金额合计：1.22元    全校每餐金额合计：976元", page);

            // The layout check goes through the screen's key handler and btnPost, as the
            // issue-note Ctrl+S test does step by step.
            Ui.OpensInDesigner(frm, "frmMenuBudget_KeyDown", "btnPost", "tblDetail");
            frm.Close();
            Ui.CloseMainMenu(menu);
        }
    }
}
