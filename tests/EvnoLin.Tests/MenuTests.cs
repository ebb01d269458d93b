/*
 * Drives the dish screen and the material screen through their real forms against the shared
 * server collection. The checks cover required fields, ingredient prices taken from receipts,
 * copying, editing and deleting dishes, and the delete log. Dish returns a callback that Ui.Press
 * runs on the dialog a button opens. Ingredients looks up a dish's Id in the main grid and returns
 * that dish's lines from gridView2. Each test undoes what it added (dishes, a receipt, a unit
 * conversion) and closes its screen and the main menu, so later tests in the collection see the
 * same seed data.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EvnoLin.Platform;
using Xunit;

namespace EvnoLin.Tests
{
    /// <summary>Jobs 37 and 38: dishes with their ingredients, ingredient prices.</summary>
    [Collection("server")]
    public class MenuTests
    {
        /// <summary>Fills the dish dialog as a user does: the name, each ingredient typed with its quantity, 确定.</summary>
        static Action<Form> Dish(string name, params (string product, string quantity)[] lines)
        {
            // The callback may run more than once inside one dialog, as the first test does: each
            // call types over the name and the first rows, then presses 确定. Rows are only added
            // while the grid has too few, so rows left from an earlier call are reused rather than
            // duplicated.
            return f =>
            {
                Ui.Get<EvnoLin.Control.TextEdit>(f, "txtMenuName").Text = name;
                GridView view = Ui.Get<GridView>(f, "gridView1");
                for (int i = 0; i < lines.Length; i++)
                {
                    while (view.RowCount <= i) view.AddNewRow();
                    // The product is typed before the quantity, so whatever the grid fills in from
                    // the product is in place before the quantity is entered.
                    Ui.EditCell(view, i, "ProductName", lines[i].product);
                    Ui.EditCell(view, i, "Quantity", lines[i].quantity);
                }
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            };
        }

        /// <summary>
        /// Single() throws unless exactly one dish has this name. The lines are sorted by Id, so
        /// two dishes can be compared line by line.
        /// </summary>
        static DataRow[] Ingredients(Form frm, string dish)
        {
            // The dish name is spliced into the filter unquoted, so a name containing a single
            // quote would break the expression.
            object id = Ui.Grid(frm).Select("MenuName='" + dish + "'").Single()["Id"];
            return Ui.Grid(frm, "gridView2").Select("MenuId=" + id, "Id");
        }

        [Fact]
        public void ADishNeedsANameAndAnIngredientWhichIsPricedFromTheLatestReceiptAndIsEditedAndDeleted()
        {
            frmCustomerMenu frm = StartTests.OpenScreen<frmCustomerMenu>("btnCustomeMenu", out frmMain_Old menu);
            // All three attempts run inside the one dialog. The first 确定 has no name, the second
            // has a name but no ingredient, and only the third is saved and closes the dialog.
            Ui.Press(frm, "btnAddNew", dialog: f =>
            {
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
                Dish("番茄蛋")(f);
                Dish("番茄蛋", ("鸡蛋", "0.5"))(f);
            });
            // Exactly the two refusal messages, in this order. A message from the successful save
            // would make this fail.
            Assert.Equal(new[] { "菜品名称不能为空!", "菜品用料不能为空!" }, Ui.Messages);
            // 鸡蛋 was last received at 90 a 箱.
            DataRow egg = Ingredients(frm, "番茄蛋").Single();
            // The amount is quantity × price: 0.5 × 90 = 45.
            Assert.Equal(new object[] { "禽蛋类", "箱", 90m, 45m }, new[] { egg["Category"], egg["Unit"], egg["UnitPrice"], egg["Amount"] });

            Ui.Tick(frm, "MenuName", "番茄蛋");
            // Setting the first line's quantity to 1 makes the dish amount 1 × 90 = 90.
            Ui.Press(frm, "btnModify", dialog: f =>
            {
                Ui.EditCell(Ui.Get<GridView>(f, "gridView1"), 0, "Quantity", "1");
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            Assert.Equal(90m, Ui.Grid(frm).Select("MenuName='番茄蛋'").Single()["Amount"]);

            Ui.Tick(frm, "MenuName", "番茄蛋");
            // Yes answers the delete confirmation, which shows up as the first of the two
            // messages.
            Ui.Press(frm, "btnDelete", DialogResult.Yes);
            Assert.Equal(new[] { "是否删除选中记录?", "操作成功!" }, Ui.Messages);
            Assert.Empty(Ui.Grid(frm).Select("MenuName='番茄蛋'"));
            Assert.Contains(new APIService().SysLog_Query("T001", "", "", "菜谱管理", "删除").Rows.Cast<DataRow>(), r => "删除菜品名称：番茄蛋".Equals(r["Remark"]));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void ACopiedDishKeepsTheIngredients()
        {
            frmCustomerMenu frm = StartTests.OpenScreen<frmCustomerMenu>("btnCustomeMenu", out frmMain_Old menu);
            Ui.Tick(frm, "MenuName", "土豆丝");
            // The button named btnPrint opens the dialog prefilled from the ticked dish. Renaming
            // it and pressing 确定 saves a new dish with the same lines.
            Ui.Press(frm, "btnPrint", dialog: f =>
            {
                Assert.Equal("土豆丝", Ui.Get<EvnoLin.Control.TextEdit>(f, "txtMenuName").Text);
                Dish("炒土豆丝")(f);
            });
            // Both sides are product and quantity strings in Id order, so the order of the lines
            // must match as well as their content.
            Assert.Equal(Ingredients(frm, "土豆丝").Select(r => r["ProductName"] + " " + r["Quantity"]), Ingredients(frm, "炒土豆丝").Select(r => r["ProductName"] + " " + r["Quantity"]));
            // The source dish is still there, and still alone, so the copy did not overwrite or
            // duplicate it.
            Assert.Single(Ui.Grid(frm).Select("MenuName='土豆丝'"));

            Ui.Tick(frm, "MenuName", "炒土豆丝");
            Ui.Press(frm, "btnDelete", DialogResult.Yes);
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void IngredientPricesFollowANewReceiptAndAnIngredientIsReplacedInTheDishes()
        {
            frmReceipt receipts = StartTests.OpenScreen<frmReceipt>("btnReceipt", out frmMain_Old menu);
            var before = Ui.Grid(receipts).Rows.Cast<DataRow>().Select(r => (string)r["ReceiptId"]).ToList();
            // A receipt of 10 土豆 priced 2 becomes the latest receipt for 土豆. No answers the print
            // prompt.
            Ui.Press(receipts, "btnAddNew", DialogResult.No, ReceiptTests.NewReceipt("2", ("土豆", "10")));
            // The new receipt is whichever ReceiptId was not in the list taken before. Single()
            // would fail if the save had split the receipt into more than one.
            string receipt = Ui.Grid(receipts).Rows.Cast<DataRow>().Select(r => (string)r["ReceiptId"]).Single(r => !before.Contains(r));

            // 土豆 used by the 两, 4 to the 斤 it is bought by: 2 a 斤 is 0.5 a 两.
            var api = new APIService();
            DataTable conversion = api.GetEmptyTable("UnitConver");
            // The row says 4 两 to a 斤 of 土豆 for this customer and canteen. The screen opened next
            // reads it when it shows the unit price.
            conversion.Rows.Add(null, "T001", "一号食堂", "土豆", "一级", "斤", "两", 4m);
            api.UnitConver_Add(conversion);
            frmMaterial frm = StartTests.Open<frmMaterial>(menu, "btnMaterial");
            DataRow potato = Ui.Grid(frm).Select("Material='土豆'").Single();
            Assert.Equal(new object[] { 2m, "两", 0.5m }, new[] { potato["NewPrice"], potato["Unit"], potato["UnitPrice"] });
            // The conversion is removed straight after the check, so 土豆 is back in 斤 for the
            // replacement below and for other tests.
            api.UnitConver_Delete(conversion, "T001", "一号食堂");

            // 更换材料 of the focused ingredient, and back.
            foreach (var (from, to) in new[] { ("土豆", "冬瓜"), ("冬瓜", "土豆") })
            {
                GridView view = Ui.Get<GridView>(frm, "gridView1");
                // The row is focused by its Material value. First() throws if no row holds the
                // product being replaced.
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => from.Equals(view.GetDataRow(i)["Material"]));
                Ui.Press(frm, "btnModify", dialog: f =>
                {
                    Ui.Get<EvnoLin.Control.ComboBoxEdit>(f, "cmbProductName").Text = to;
                    Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
                });
                Assert.Equal(new[] { "更新成功!" }, Ui.Messages);
                // After the change no row carries the old product name.
                Assert.Empty(Ui.Grid(frm).Select("Material='" + from + "'"));
            }
            // After swapping 土豆 for 冬瓜 and back, 土豆丝 again uses 0.1 斤 of 土豆 at the new price 2:
            // 0.1 × 2 = 0.2.
            Assert.Equal(0.2m, new APIService().CustomerMenu_Query("土豆丝", "T001", "一号食堂").Tables[0].Rows[0]["Amount"]);
            frm.Close();

            // The receipt added at the start is deleted, and the price update that follows
            // recomputes from the receipts still stored.
            Ui.Tick(receipts, "ReceiptId", receipt);
            Ui.Press(receipts, "btnDelete", DialogResult.Yes);
            receipts.Close();
            // The dishes go back to the price of the receipts left.
            new APIService().RptMaterial_UpdatePrice("T001", "一号食堂", "");
            Ui.CloseMainMenu(menu);
        }
    }
}
