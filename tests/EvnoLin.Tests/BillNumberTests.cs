/*
 * Drives the bill-number screen at 二号食堂 end to end as user T001. Ranges of 出库单 are added through
 * the range dialog and refused when they overlap or run backwards, then changed. They are disabled
 * and enabled again by ticking the 选择 column. Finally one number is used through the service, and
 * the detail screen lists it. Each step depends on the state the previous one left, so the
 * assertions hold only in this order.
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
    /// <summary>Job 22: bill number ranges entered, taken, disabled and enabled, their used numbers in detail.</summary>
    [Collection("server")]
    public class BillNumberTests
    {
        /// <summary>
        /// Builds the handler for the range dialog. A null start leaves the start box as the dialog
        /// showed it, which is how the modify step keeps its start.
        /// </summary>
        static Action<Form> Range(string type, string start, string end)
        {
            return f =>
            {
                Ui.Get<EvnoLin.Control.ComboBoxEdit>(f, "cmbAddress").Text = "二号食堂";
                Ui.Get<EvnoLin.Control.ComboBoxEdit>(f, "cmbBillType").Text = type;
                if (start != null) Ui.Get<EvnoLin.Control.TextEdit>(f, "txtStartNum").Text = start;
                Ui.Get<EvnoLin.Control.TextEdit>(f, "txtEndNum").Text = end;
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            };
        }

        [Fact]
        public void RangesAreEnteredTakenSwitchedAndTheirUsedNumbersListed()
        {
            StartTests.Login("T001", "123456");
            frmMain_Old menu = StartTests.OpenMenu();
            var frm = StartTests.Open<frmBillPrintNum>(menu, "btnBillPrintNum");
            Ui.Get<EvnoLin.Control.ComboBoxEdit>(frm, "cmbAddress").Text = "二号食堂";

            Ui.Press(frm, "btnAddNew", dialog: Range("出库单", "1", "50"));
            Assert.Empty(Ui.Messages);
            // 40–60 overlaps the 1–50 range just added, so it is refused with the overlap message
            // and nothing is added.
            Ui.Press(frm, "btnAddNew", dialog: Range("出库单", "40", "60"));
            Assert.Equal(new[] { "号段与已有号段重复!" }, Ui.Messages);
            // 9 to 3 runs backwards and gets the start-above-end message instead.
            Ui.Press(frm, "btnAddNew", dialog: Range("出库单", "9", "3"));
            Assert.Equal(new[] { "起始号不能大于截止号!" }, Ui.Messages);
            Ui.Press(frm, "btnModify", dialog: Range("出库单", null, "60"));
            // After the change to end 60, the 出库单 ranges start at 1 and 51, so the grid holds two
            // rows of that type.
            Assert.Equal(new object[] { 1, 51 }, Ui.Grid(frm).Select("BillType='出库单'", "StartNum").Select(r => r["StartNum"]).ToArray());
            // The asserted values agree with a count of the numbers in enabled ranges: 50 in 1–50
            // plus 10 in 51–60 gives 60. A type with no range gives -1.
            Assert.Equal(60, new APIService().BillPrintNum_PrevPrintCheck("T001", "二号食堂", "出库单"));
            Assert.Equal(-1, new APIService().BillPrintNum_PrevPrintCheck("T001", "二号食堂", "定点采购单"));

            DataRow first = Ui.Grid(frm).Select("BillType='出库单' AND StartNum=1").Single();
            first["选择"] = true;
            // With 选择 ticked, btnDelete confirmed with Yes disables the range rather than removing
            // it: the row stays, with IsEnable false.
            Ui.Press(frm, "btnDelete", DialogResult.Yes);
            Assert.False((bool)Ui.Grid(frm).Select("BillType='出库单' AND StartNum=1").Single()["IsEnable"]);
            // Only 51–60 is still enabled, so the check drops to 10.
            Assert.Equal(10, new APIService().BillPrintNum_PrevPrintCheck("T001", "二号食堂", "出库单"));
            Ui.Grid(frm).Select("BillType='出库单' AND StartNum=1").Single()["选择"] = true;
            // btnExport, confirmed with Yes on the ticked row, turns the range back on.
            Ui.Press(frm, "btnExport", DialogResult.Yes);
            Assert.True((bool)Ui.Grid(frm).Select("BillType='出库单' AND StartNum=1").Single()["IsEnable"]);

            string id = Ui.Grid(frm).Select("BillType='出库单' AND StartNum=1").Single()["Id"].ToString();
            // The next unused number of the enabled ranges is 1. Marking it used through
            // PrintUpdate with the range Id moves the next number to 2.
            DataTable next = new APIService().BillPrintNum_GetUseNum("T001", "二号食堂", "出库单");
            Assert.Equal(1, next.Rows[0]["Num"]);
            new APIService().BillPrintNum_PrintUpdate(id, "D0001");
            Assert.Equal(2, new APIService().BillPrintNum_GetUseNum("T001", "二号食堂", "出库单").Rows[0]["Num"]);
            Ui.Press(frm, "btnSearch");
            GridView view = Ui.Get<GridView>(frm, "gridView1");
            // After the search reloads the grid, the row is found again by its Id. UseNum is
            // focused before the double-click handler is called directly.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => view.GetDataRow(i)["Id"].ToString() == id);
            view.FocusedColumn = view.Columns["UseNum"];
            Ui.Call(frm, "gridView1_DoubleClick", view, EventArgs.Empty);
            frmBillPrintNumDetail detail = Application.OpenForms.OfType<frmBillPrintNumDetail>().Single();
            // The detail lists exactly the one number used, 1.
            Assert.Equal(new object[] { 1 }, Ui.Get<GridView>(detail, "gridView1").DataView.Table.Rows.Cast<DataRow>().Select(r => r["Num"]).ToArray());
            detail.Close();
            frm.Close();
            Ui.CloseMainMenu(menu);
        }
    }
}
