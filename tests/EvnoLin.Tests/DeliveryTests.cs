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
        static DataTable Grid(Form form, string view = "gridView1") => Ui.Get<GridView>(form, view).DataView.Table;

        static decimal Stock(string product) => new APIService().RptStockQuery("T001", "一号食堂", product).Rows.Cast<DataRow>().Sum(r => (decimal)r["Quantity"]);

        /// <summary>A new note as a user makes it: today's date, stock lots picked, quantities typed.</summary>
        static Action<Form> NewNote(params (string product, string category, string quantity)[] lines)
        {
            return f =>
            {
                if (f is frmSelProduct pick)
                {
                    foreach (DataRow r in pick.dt.Rows)
                        r["选择"] = lines.Any(l => l.product == (string)r["ProductName"] && l.category == (string)r["Category"]);
                    Ui.Get<SimpleButton>(pick, "btnOK").PerformClick();
                    return;
                }
                Ui.Get<EvnoLin.Control.DateEdit>(f, "txtDeliveryDate").DateTime = DateTime.Today;
                Ui.Get<SimpleButton>(f, "btnSelProduct").PerformClick();
                GridView view = Ui.Get<GridView>(f, "gridView1");
                foreach (var l in lines)
                    Ui.EditCell(view, Enumerable.Range(0, view.RowCount).First(i => (string)view.GetDataRow(i)["ProductName"] == l.product), "Quantity", l.quantity);
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            };
        }

        [Fact]
        public void ANewNoteTakesItsLinesOutOfStockSplitByCategoryAndItsDeletionPutsThemBack()
        {
            StartTests.Login("T001", "123456");
            frmMain_Old menu = StartTests.OpenMenu();
            frmDelivery frm = StartTests.Open<frmDelivery>(menu, "btnDelivery");
            decimal potatoes = Stock("土豆"), eggs = Stock("鸡蛋");

            // 120 斤 is more than the lot holds: the quantity is capped to its 100 and the amount follows.
            Ui.Run(() => Ui.Get<BarButtonItem>(frm, "btnAddNew").PerformClick(), DialogResult.No, NewNote(("土豆", "蔬菜类", "120"), ("鸡蛋", "禽蛋类", "1")));
            Assert.True(Ui.Errors.Count == 0, string.Join("\n", Ui.Errors));
            Assert.Equal(new[] { "当前库存100数量不足，请重新输入！", "是否打印单据？" }, Ui.Messages);
            DataRow[] notes = Grid(frm).Select("DeliveryDate >= #" + DateTime.Today.ToString("MM/dd/yyyy") + "#", "DeliveryId");
            Assert.Equal(2, notes.Length);
            Assert.EndsWith("_1", (string)notes[0]["DeliveryId"]);
            Assert.StartsWith("D" + DateTime.Today.ToString("yyyyMMdd"), (string)notes[0]["DeliveryId"]);
            Assert.Equal(new[] { 150m, 90m }, notes.Select(r => (decimal)r["Amount"]).OrderByDescending(a => a));
            Assert.Equal(potatoes - 100, Stock("土豆"));
            Assert.Equal(eggs - 1, Stock("鸡蛋"));

            foreach (DataRow r in Grid(frm).Rows) r["选择"] = notes.Any(n => n["DeliveryId"].Equals(r["DeliveryId"]));
            Ui.Run(() => Ui.Get<BarButtonItem>(frm, "btnDelete").PerformClick(), DialogResult.Yes);
            Assert.Equal(new[] { "是否删除选中记录?", "操作成功!" }, Ui.Messages);
            Assert.Empty(Grid(frm).Select("DeliveryDate >= #" + DateTime.Today.ToString("MM/dd/yyyy") + "#"));
            Assert.Equal(potatoes, Stock("土豆"));
            Assert.Equal(notes.Select(n => "删除单据系统编号：" + n["DeliveryId"] + ",出库单号：").OrderBy(t => t),
                new APIService().SysLog_Query("T001", "", "", "出库单", "删除").Rows.Cast<DataRow>().Select(r => (string)r["Remark"]).OrderBy(t => t));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }
    }
}
