/*
 * Tests the issue-note screen at 一号食堂 against the server. Notes are made through the dialogs a
 * user sees: NewNote answers both the note form and the stock picker that form opens. Stock is
 * read back through the service to check what a save or delete takes away or returns.
 * TickedEggNote makes and ticks a one-box egg note. WithEggNote opens another menu screen while
 * such a note exists and deletes the note afterwards. Tests close the screen and the main menu at
 * the end.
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
    /// <summary>Jobs 24-26: the issue-note list, new note from stock, delete.</summary>
    [Collection("server")]
    public class DeliveryTests
    {
        /// <summary>
        /// Sums Quantity over every row the stock query returns for the product, giving the total
        /// across all lots at 一号食堂.
        /// </summary>
        internal static decimal Stock(string product) => new APIService().RptStockQuery("T001", "一号食堂", product).Rows.Cast<DataRow>().Sum(r => (decimal)r["Quantity"]);

        /// <summary>A new note as a user makes it: today's date, stock lots picked, quantities typed.</summary>
        internal static Action<Form> NewNote(params (string product, string category, string quantity)[] lines)
        {
            // One delegate answers every dialog of the add. Pressing btnSelProduct opens
            // frmSelProduct, which comes back to this same delegate and takes the first branch.
            return f =>
            {
                if (f is frmSelProduct pick)
                {
                    // A lot is ticked only when both its product and its category match a line;
                    // every other row is set unticked.
                    foreach (DataRow r in pick.dt.Rows)
                        r["选择"] = lines.Any(l => l.product == (string)r["ProductName"] && l.category == (string)r["Category"]);
                    Ui.Get<SimpleButton>(pick, "btnOK").PerformClick();
                    return;
                }
                Ui.Get<EvnoLin.Control.DateEdit>(f, "txtDeliveryDate").DateTime = DateTime.Today;
                Ui.Get<SimpleButton>(f, "btnSelProduct").PerformClick();
                GridView view = Ui.Get<GridView>(f, "gridView1");
                // Only the first grid row of each product gets the typed quantity.
                foreach (var l in lines)
                    Ui.EditCell(view, Enumerable.Range(0, view.RowCount).First(i => (string)view.GetDataRow(i)["ProductName"] == l.product), "Quantity", l.quantity);
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            };
        }

        /// <summary>Makes a one-line note of eggs through the program and ticks it; returns its system number.</summary>
        internal static string TickedEggNote(frmDelivery frm, string quantity)
        {
            // No answers the print question, so the note is saved unprinted.
            Ui.Press(frm, "btnAddNew", DialogResult.No, NewNote(("鸡蛋", "禽蛋类", quantity)));
            // Eggs cost 90 a box here, so the note is found by its amount: 1 box gives Amount=90.
            // The newest DeliveryId wins if older notes share that amount.
            string id = (string)Ui.Grid(frm).Select("Amount=" + (90 * decimal.Parse(quantity)), "DeliveryId DESC").First()["DeliveryId"];
            Ui.Tick(frm, "DeliveryId", id);
            return id;
        }

        /// <summary>Makes a one-line note of a box of eggs through 出库单, checks the screen a menu button opens, then deletes the note.</summary>
        internal static void WithEggNote<T>(string button, Action<T, string> check) where T : Form
        {
            frmDelivery notes = StartTests.OpenScreen<frmDelivery>("btnDelivery", out frmMain_Old menu);
            // The note holds one box, and the check sees it under its system number while it
            // exists.
            string id = TickedEggNote(notes, "1");
            T frm = StartTests.Open<T>(menu, button);
            check(frm, id);
            frm.Close();
            // The delete relies on the tick that TickedEggNote left on the note.
            Ui.Press(notes, "btnDelete", DialogResult.Yes);
            notes.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void ANewNoteTakesItsLinesOutOfStockSplitByCategoryAndItsDeletionPutsThemBack()
        {
            frmDelivery frm = StartTests.OpenScreen<frmDelivery>("btnDelivery", out frmMain_Old menu);
            // Stock is read before the note so both the deduction and the return can be compared
            // against it.
            decimal potatoes = Stock("土豆"), eggs = Stock("鸡蛋");
            var before = Ui.Grid(frm).Rows.Cast<DataRow>().Select(r => (string)r["DeliveryId"]).ToList();

            // 120 斤 is more than the lot holds: the quantity is capped to its 100 and the amount follows.
            Ui.Run(() => Ui.Get<BarButtonItem>(frm, "btnAddNew").PerformClick(), DialogResult.No, NewNote(("土豆", "蔬菜类", "120"), ("鸡蛋", "禽蛋类", "1")));
            Assert.True(Ui.Errors.Count == 0, string.Join("\n", Ui.Errors));
            Assert.Equal(new[] { "当前库存100数量不足，请重新输入！", "是否打印单据？" }, Ui.Messages);
            // The new notes are the rows whose DeliveryId was not listed before, sorted by
            // DeliveryId.
            DataRow[] notes = Ui.Grid(frm).Select("", "DeliveryId").Where(r => !before.Contains((string)r["DeliveryId"])).ToArray();
            // The two lines have different categories, so they are saved as two notes.
            Assert.Equal(2, notes.Length);
            Assert.EndsWith("_1", (string)notes[0]["DeliveryId"]);
            Assert.StartsWith("D" + DateTime.Today.ToString("yyyyMMdd"), (string)notes[0]["DeliveryId"]);
            // 100 斤 of potatoes come to 150, which is 1.5 a 斤; one box of eggs comes to 90.
            Assert.Equal(new[] { 150m, 90m }, notes.Select(r => (decimal)r["Amount"]).OrderByDescending(a => a));
            Assert.Equal(potatoes - 100, Stock("土豆"));
            Assert.Equal(eggs - 1, Stock("鸡蛋"));

            // Both new notes are ticked at once, since Tick takes several ids.
            Ui.Tick(frm, "DeliveryId", notes.Select(n => (string)n["DeliveryId"]).ToArray());
            Ui.Run(() => Ui.Get<BarButtonItem>(frm, "btnDelete").PerformClick(), DialogResult.Yes);
            Assert.Equal(new[] { "是否删除选中记录?", "操作成功!" }, Ui.Messages);
            // The grid is back to its earlier row count and the potato stock to its starting
            // value.
            Assert.Equal(before.Count, Ui.Grid(frm).Rows.Count);
            Assert.Equal(potatoes, Stock("土豆"));
            var log = new APIService().SysLog_Query("T001", "", "", "出库单", "删除").Rows.Cast<DataRow>().Select(r => (string)r["Remark"]).ToList();
            // Every deleted note leaves a 删除 log remark that names its system number.
            Assert.All(notes, n => Assert.Contains("删除单据系统编号：" + n["DeliveryId"] + ",出库单号：", log));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void APrintedNoteTakesTheNextBillNumberWhichCanBeChangedAfterwards()
        {
            var api = new APIService();
            // A range of 出库单 numbers for 一号食堂 is added through the service rather than the screen,
            // so printing has a number to offer. Its values go in by position, in the table's
            // column order.
            DataTable range = api.GetEmptyTable("BillPrintNum");
            range.Rows.Add(null, "T001", "一号食堂", "出库单", 1, 10, 0, true, "测试中学", DateTime.Now);
            api.BillPrintNum_Add(range);
            frmDelivery frm = StartTests.OpenScreen<frmDelivery>("btnDelivery", out frmMain_Old menu);
            string id = TickedEggNote(frm, "1");
            // Ui.Printed collects the printed pages as text. The dialog checks that the offered
            // number is the first of the new range, padded to seven digits.
            string[] pages = Ui.Printed(() => Ui.Press(frm, "btnPrint", dialog: f =>
            {
                Assert.Equal("0000001", Ui.Get<EvnoLin.Control.TextEdit>(f, "txtPurchaseId").Text);
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            }));
            Assert.Empty(Ui.Messages);
            string page = Assert.Single(pages);
            Assert.Contains("学校出库单", page);
            Assert.Contains("出库单号：0000001    出库日期：" + DateTime.Today.ToString("yyyy-MM-dd") + "    食堂地址：一号食堂", page);
            Assert.Contains("1 | 禽蛋类 | 鸡蛋 | 本地 | 一级", page);
            Assert.Contains("合计 |   |   |   |   | 9 | 0 | 0 | 0", page);
            Assert.Contains("玖拾零元零角零分    玖拾元整", page);
            DataRow saved = api.Delivery_QueryByDeliveryId(id).Tables[0].Rows[0];
            Assert.Equal("0000001", saved["PrintDeliveryId"]);
            Assert.True((bool)saved["IsPrint"]);
            // After one print the next number is 2, compared at the same seven-digit width.
            Assert.Equal("0000002", api.BillPrintNum_GetUseNum("T001", "一号食堂", "出库单").Rows[0]["Num"].ToString().PadLeft(7, '0'));

            Ui.Tick(frm, "DeliveryId", id);
            // btnModifyDeliveryPrintId opens the number dialog, and the typed N700001 replaces the
            // saved print number.
            Ui.Press(frm, "btnModifyDeliveryPrintId", dialog: f =>
            {
                Ui.Get<EvnoLin.Control.TextEdit>(f, "txtPurchaseId").Text = "N700001";
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            Assert.Equal("N700001", api.Delivery_QueryByDeliveryId(id).Tables[0].Rows[0]["PrintDeliveryId"]);
            // A note numbered N… is printed again on the numbered layout, padded to eight lines, with no number asked.
            Ui.Tick(frm, "DeliveryId", id);
            // The dialog handler throws, so any dialog shown during the reprint fails the test
            // through Ui.Errors.
            page = Assert.Single(Ui.Printed(() => Ui.Press(frm, "btnPrint", dialog: f => throw new Exception("asked for a number: " + f.Text))));
            Assert.True(Ui.Errors.Count == 0, string.Join("\n", Ui.Errors));
            Assert.StartsWith("学校出库单（编号票据）", page);
            // Table lines are those starting with optional digits and " | ": the one egg line plus
            // seven padding lines make eight.
            Assert.Equal(8, page.Split('\n').Count(l => System.Text.RegularExpressions.Regex.IsMatch(l, @"^(\d+)? \| ")));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void AnEditedNoteIsSavedAgainWithinTheStockItHoldsAndExported()
        {
            frmDelivery frm = StartTests.OpenScreen<frmDelivery>("btnDelivery", out frmMain_Old menu);
            // eggs is the stock before the note. After TickedEggNote takes a box the stock is eggs
            // - 1, and the note's own box lets the edit rise back to eggs.
            decimal eggs = Stock("鸡蛋");
            string id = TickedEggNote(frm, "1");
            // The note holds 1 box: it may take the stock left plus that box, and no more.
            Ui.Press(frm, "btnModify", DialogResult.No, f =>
            {
                // eggs + 1 is one over that limit, so it is capped at eggs with the message and
                // the amount becomes eggs × 90.
                Ui.EditCell(Ui.Get<GridView>(f, "gridView1"), 0, "Quantity", (eggs + 1).ToString());
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            Assert.Equal(new[] { "当前库存" + eggs + "数量不足，请重新输入！" }, Ui.Messages);
            Assert.Equal(eggs * 90, Ui.Grid(frm).Select("DeliveryId='" + id + "'").Single()["Amount"]);
            // All the egg stock now sits in the note.
            Assert.Equal(0m, Stock("鸡蛋"));

            // Tick with no ids leaves nothing ticked, so the export is refused with a message.
            Ui.Tick(frm, "DeliveryId");
            Ui.Press(frm, "btnExport");
            Assert.Equal(new[] { "请先选择要导出的记录!" }, Ui.Messages);
            Ui.Tick(frm, "DeliveryId", id);
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "notes-" + Guid.NewGuid().ToString("N") + ".xls");
            Ui.Press(frm, "btnExport", dialog: f => Ui.SaveAs(f, path));
            Assert.Equal(new[] { "导出成功!" }, Ui.Messages);
            // Sheet row 1 holds the headers and row 2 the note's line: column 5 is the product and
            // column 13 its amount.
            Aspose.Cells.Cells cells = new Aspose.Cells.Workbook(path).Worksheets[0].Cells;
            Assert.Equal("商品名称", cells[1, 5].StringValue);
            Assert.Equal("鸡蛋", cells[2, 5].StringValue);
            Assert.Equal((double)(eggs * 90), cells[2, 13].Value);
            System.IO.File.Delete(path);
            // The note is still ticked from the export, so this delete removes it.
            Ui.Press(frm, "btnDelete", DialogResult.Yes);
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void NineLinesAreSavedAsNotesOfEightAndOne()
        {
            frmDelivery frm = StartTests.OpenScreen<frmDelivery>("btnDelivery", out frmMain_Old menu);
            var before = Ui.Grid(frm).Rows.Cast<DataRow>().Select(r => (string)r["DeliveryId"]).ToList();
            // Saved past the repeated-name question; printing is asked too and each number dialog is closed.
            Ui.Press(frm, "btnAddNew", DialogResult.Yes, f => { if (!(f is EvnoLin.Platform.CommForm.frmPurchaseId)) NewNote(("白菜", "蔬菜类", "5"))(f); });
            Assert.True(Ui.Errors.Count == 0, string.Join("\n", Ui.Errors));
            Assert.Equal(new[] { "白菜 商品有重复，是否继续保存？", "是否打印单据？" }, Ui.Messages);
            DataRow[] notes = Ui.Grid(frm).Select("", "DeliveryId").Where(r => !before.Contains((string)r["DeliveryId"])).ToArray();
            // The eight-line note totals 40 and the one-line note 5, in DeliveryId order.
            Assert.Equal(new[] { 40m, 5m }, notes.Select(r => (decimal)r["Amount"]));
            // Substring(13) drops the first 13 characters of each DeliveryId, leaving the _1 and
            // _2 suffixes of the split.
            Assert.Equal(new[] { "_1", "_2" }, notes.Select(r => ((string)r["DeliveryId"]).Substring(13)));
            Ui.Tick(frm, "DeliveryId", notes.Select(n => (string)n["DeliveryId"]).ToArray());
            Ui.Press(frm, "btnDelete", DialogResult.Yes);
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void MenuMealsMergeIntoThePickedLotAndTheServerRefusesMoreThanTheLotHolds()
        {
            frmDelivery frm = StartTests.OpenScreen<frmDelivery>("btnDelivery", out frmMain_Old menu);
            // lines is copied inside the handler before OK closes the form, so the grid's rows can
            // still be checked afterwards.
            DataTable lines = null;
            Ui.Press(frm, "btnAddNew", DialogResult.No, f =>
            {
                if (f is frmSelectData1 meals)
                {
                    // The meal picker lists lunch and dinner, and both are ticked so both meals
                    // add to the line.
                    Assert.Equal(new[] { "午餐", "晚餐" }, meals.dt.Rows.Cast<DataRow>().Select(r => r["AMeal"]));
                    foreach (DataRow r in meals.dt.Rows) r["选择"] = true;
                    Ui.Get<SimpleButton>(meals, "btnOK").PerformClick();
                    return;
                }
                if (f is frmSelProduct)
                {
                    NewNote(("土豆", "蔬菜类", "100"))(f);
                    return;
                }
                Ui.Get<EvnoLin.Control.DateEdit>(f, "txtDeliveryDate").DateTime = new DateTime(2026, 11, 5);
                Ui.Get<SimpleButton>(f, "btnSelProduct").PerformClick();
                // Products are picked first, then the menu, so the menu's quantities merge into
                // the potato line the stock pick made.
                Ui.Get<SimpleButton>(f, "btnSelMenu").PerformClick();
                lines = Ui.Get<GridView>(f, "gridView1").DataView.Table.Copy();
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            Assert.True(Ui.Errors.Count == 0, string.Join("\n", Ui.Errors));
            // Lunch takes 80 斤 and dinner 60 斤 (0.1 斤 a person, 800 and 600 diners) of the oldest lot, which the stock
            // pick took whole already.
            DataRow line = Assert.Single(lines.Rows.Cast<DataRow>());
            // 100 picked + 80 lunch + 60 dinner = 240 斤, and at 1.5 a 斤 that is 360.
            Assert.Equal(new object[] { "土豆", "P202611010001", 240m, 360m }, new[] { line["ProductName"], line["ReceiptId"], line["Quantity"], line["Amount"] });
            // The lot holds only the 100 already picked, so the server refuses a line of 240.
            Assert.Equal(new[] { "土豆\n库存不足，请重新修改出库数量!" }, Ui.Messages);
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void CtrlSShowsBothNoteLayoutsInTheDesigner()
        {
            frmDelivery frm = StartTests.OpenScreen<frmDelivery>("btnDelivery", out frmMain_Old menu);
            // The key handler is called directly with Ctrl+S; afterwards both design buttons must
            // be visible.
            Ui.Call(frm, "frmDelivery_KeyDown", frm, new KeyEventArgs(Keys.Control | Keys.S));
            foreach (string button in new[] { "btnPost", "btnPrintDesign2" })
            {
                Assert.Equal(BarItemVisibility.Always, Ui.Get<BarButtonItem>(frm, button).Visibility);
                string opened = null;
                // The designer form's FileName shows which layout each button opened:
                // Delivery.repx for btnPost and Delivery1.repx for btnPrintDesign2.
                Ui.Press(frm, button, dialog: f => opened = ((DevExpress.XtraReports.UserDesigner.XRDesignFormExBase)f).FileName);
                Assert.True(Ui.Errors.Count == 0, string.Join("\n", Ui.Errors));
                Assert.Empty(Ui.Messages);
                Assert.EndsWith(button == "btnPost" ? "Delivery.repx" : "Delivery1.repx", opened);
            }
            frm.Close();
            Ui.CloseMainMenu(menu);
        }
    }
}
