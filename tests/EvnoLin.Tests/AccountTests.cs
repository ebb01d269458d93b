using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EvnoLin.Platform;
using Xunit;

namespace EvnoLin.Tests
{
    /// <summary>Jobs 2, 3, 5-12: notices, password, look and feel, sub-accounts, log, options, units, categories, leading group, receipt log.</summary>
    [Collection("server")]
    public class AccountTests
    {
        /// <summary>
        /// Declining the notice on the first login must come before accepting it on the second,
        /// because viewing the notices marks them read.
        /// </summary>
        [Fact]
        public void NoticesStayUntilViewedThenAreMarkedRead()
        {
            StartTests.Login("T001", "123456");
            var api = new APIService();
            // Answering No to the notice question leaves both notices unread, so the query still
            // returns 2.
            Ui.CloseMainMenu(StartTests.OpenMenu(DialogResult.No));
            Assert.Equal(2, api.ReceiptLog_Query("", "T001", "", -1, 0, "", "", "").Rows.Count);

            // Answering Yes opens the notice grid; the list below is the exact question shown.
            frmMain_Old menu = StartTests.OpenMenu(DialogResult.Yes);
            Assert.Equal(new[] { "有采购单据被供应商修改，是否查看？" }, Ui.Messages);
            frmShowData shown = Application.OpenForms.OfType<frmShowData>().Single();
            DataTable dt = Ui.Grid(shown);
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(new[] { "入库单号", "采购单号", "客户编号", "客户名称", "食堂地址", "供应商", "供应商名称", "操作日期", "操作日志" },
                Ui.Get<GridView>(shown, "gridView1").Columns.Select(c => c.Caption));
            // The notices count as read as soon as the grid is shown, before the form is closed.
            Assert.Equal(0, api.ReceiptLog_Query("", "T001", "", -1, 0, "", "", "").Rows.Count);
            shown.Close();
            Ui.CloseMainMenu(menu);
        }

        /// <summary>
        /// Each case breaks exactly one check. The fourth case's messages show the order: old
        /// password, new, confirm, match, then the server's check of the old password.
        /// </summary>
        [Theory]
        [InlineData("", "abc", "abc", "请输入旧密码!")]
        [InlineData("123456", "", "abc", "新密码不能为空!")]
        [InlineData("123456", "abc", "", "确认密码不能为空!")]
        [InlineData("123456", "abc", "abd", "新密码和确认密码不匹配!")]
        [InlineData("654321", "abc", "abc", "旧密码不正确!")]
        public void PasswordChangeIsRefused(string oldPwd, string pwd, string pwd1, string message)
        {
            // Only T002 is used here, and the refused changes must leave 123456 valid for the
            // other T002 test.
            StartTests.Login("T002", "123456");
            var frm = new frmChangePwd();
            frm.Show();
            Ui.Get<EvnoLin.Control.TextEdit>(frm, "txtOldPwd").Text = oldPwd;
            Ui.Get<EvnoLin.Control.TextEdit>(frm, "txtPwd").Text = pwd;
            Ui.Get<EvnoLin.Control.TextEdit>(frm, "txtPwd1").Text = pwd1;
            Ui.Run(() => Ui.Get<SimpleButton>(frm, "btnOK").PerformClick());
            Assert.Equal(new[] { message }, Ui.Messages);
            frm.Close();
        }

        [Fact]
        public void PasswordChangeFromTheMenuWorksAtTheNextLogin()
        {
            StartTests.Login("T002", "123456");
            frmMain_Old menu = StartTests.OpenMenu();
            var frm = StartTests.Open<frmChangePwd>(menu, "btnChangePwd");
            Assert.Equal("T002", Ui.Get<EvnoLin.Control.TextEdit>(frm, "txtUserNo").Text);
            Ui.Get<EvnoLin.Control.TextEdit>(frm, "txtOldPwd").Text = "123456";
            Ui.Get<EvnoLin.Control.TextEdit>(frm, "txtPwd").Text = "n3w";
            Ui.Get<EvnoLin.Control.TextEdit>(frm, "txtPwd1").Text = "n3w";
            Ui.Run(() => Ui.Get<SimpleButton>(frm, "btnOK").PerformClick());
            Assert.Equal(new[] { "修改密码成功!" }, Ui.Messages);
            frm.Close();
            Ui.CloseMainMenu(menu);

            // After the change the old password no longer logs in and the new one does.
            Assert.NotEqual(DialogResult.OK, StartTests.Login("T002", "123456").DialogResult);
            Assert.Equal(DialogResult.OK, StartTests.Login("T002", "n3w").DialogResult);
            // This puts 123456 back so the other tests in the "server" collection can still log in
            // as T002.
            Assert.Equal("ok", new APIService().UpdateCustomerPwd("T002", "n3w", "123456", true));
        }

        [Fact]
        public void LookAndFeelItemsApplyTheirStyleAndMoveTheCheckMark()
        {
            StartTests.Login("T001", "123456");
            frmMain_Old menu = StartTests.OpenMenu();
            // Every link in the submenu is cast to BarButtonItem, so a non-button item there would
            // throw.
            var items = Ui.Get<BarSubItem>(menu, "barLookAndFeel").LinksPersistInfo.Select(l => (BarButtonItem)l.Item).ToList();
            // The first five items are the plain styles; skins such as "Black" follow them.
            Assert.Equal(new[] { "Flat", "UltraFlat", "Style3D", "Office2003", "Windows XP" }, items.Take(5).Select(i => i.Caption));

            BarButtonItem style3D = items.Single(i => i.Caption == "Style3D");
            Ui.Run(() => style3D.PerformClick());
            Assert.Equal(LookAndFeelStyle.Style3D, UserLookAndFeel.Default.Style);
            // Only one item is Down at a time, whether a style or a skin is picked.
            Assert.Equal(new[] { "Style3D" }, items.Where(i => i.Down).Select(i => i.Caption));

            BarButtonItem skin = items.Single(i => i.Caption == "Black");
            Ui.Run(() => skin.PerformClick());
            Assert.Equal("Black", UserLookAndFeel.Default.SkinName);
            Assert.Equal(new[] { "Black" }, items.Where(i => i.Down).Select(i => i.Caption));
            Ui.CloseMainMenu(menu);
        }

        /// <summary>
        /// This fills the sub-account dialog and saves it. The grid must have at least one row,
        /// since row 0 is ticked.
        /// </summary>
        static void FillUser(Form f, string no, string name, string pwd)
        {
            Ui.Get<EvnoLin.Control.TextEdit>(f, "txtAddressUserNo").Text = no;
            Ui.Get<EvnoLin.Control.TextEdit>(f, "txtUserName").Text = name;
            Ui.Get<EvnoLin.Control.TextEdit>(f, "txtPwd").Text = pwd;
            Ui.Get<EvnoLin.Control.TextEdit>(f, "txtPwd1").Text = pwd;
            // The tick is written to the view's DataTable row, not through the grid editor.
            Ui.Get<GridView>(f, "gridView1").DataView.Table.Rows[0]["选择"] = true;
            Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
        }

        [Fact]
        public void SubAccountsAreAddedEditedAndDeletedWithLogRows()
        {
            StartTests.Login("T001", "123456");
            frmMain_Old menu = StartTests.OpenMenu();
            var frm = StartTests.Open<frmCustomerUser>(menu, "btnCustomerUser");
            Ui.Press(frm, "btnAddNew", dialog: f => FillUser(f, "T001-B", "食堂乙", "pw1"));
            Assert.Empty(Ui.Errors);
            Assert.Equal(new[] { "保存成功!" }, Ui.Messages);
            Assert.Single(Ui.Grid(frm).Select("AddressUserNo='T001-B'"));

            Ui.Tick(frm, "AddressUserNo", "T001-B");
            Ui.Press(frm, "btnModify", dialog: f =>
            {
                Assert.Equal("食堂乙", Ui.Get<EvnoLin.Control.TextEdit>(f, "txtUserName").Text);
                Ui.Get<EvnoLin.Control.TextEdit>(f, "txtUserName").Text = "食堂丙";
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            Assert.Equal("食堂丙", Ui.Grid(frm).Select("AddressUserNo='T001-B'")[0]["UserName"]);

            // The new sub-account logs in with its own password and carries the edited name.
            Assert.Equal(DialogResult.OK, StartTests.Login("T001-B", "pw1").DialogResult);
            Assert.Equal("食堂丙", LoginInfo.UserName);
            // Login switches the current user, so the steps that follow need T001 again.
            StartTests.Login("T001", "123456");

            // Adding an existing number is refused with a message and leaves the list unchanged.
            Ui.Press(frm, "btnAddNew", dialog: f => FillUser(f, "T001-B", "重复", "pw2"));
            Assert.Contains("账号T001-B已存在!", Ui.Messages);

            Ui.Tick(frm, "AddressUserNo", "T001-B");
            Ui.Press(frm, "btnDelete", DialogResult.Yes);
            Assert.Empty(Ui.Grid(frm).Select("AddressUserNo='T001-B'"));
            DataTable log = new APIService().SysLog_Query("T001", "", "", "子账号管理", "全部");
            // The log comes back newest first. Only three rows are expected, so the refused
            // duplicate add writes no log row.
            Assert.Equal(new[] { "删除用户：T001-B", "编辑用户：T001-B", "新增用户：T001-B" }, log.Rows.Cast<DataRow>().Select(r => r["Remark"]));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void SystemLogIsQueriedByDatesModuleAndOperation()
        {
            StartTests.Login("T001", "123456");
            var api = new APIService();
            DataTable row = api.GetEmptyTable("SysLog");
            // The values follow the SysLog column order of the empty table; the first column is
            // left null.
            row.Rows.Add(null, "T001", DateTime.Now, "T001", "测试中学", "系统日志测试", "查询", "日志一");
            row.Rows.Add(null, "T001", DateTime.Now, "T001", "测试中学", "系统日志测试", "导出", "日志二");
            api.SysLog_Add(row);

            frmMain_Old menu = StartTests.OpenMenu();
            var frm = StartTests.Open<frmSysLog>(menu, "btnSysLog");
            // The module name is used only by these two rows, so the filters decide the whole
            // result.
            Ui.Get<EvnoLin.Control.ComboBoxEdit>(frm, "cmbModule").Text = "系统日志测试";
            Ui.Get<EvnoLin.Control.ComboBoxEdit>(frm, "cmbOperation").Text = "导出";
            Ui.Press(frm, "btnSearch");
            Assert.Equal(new[] { "日志二" }, Ui.Grid(frm).Rows.Cast<DataRow>().Select(r => r["Remark"]));

            Ui.Get<EvnoLin.Control.ComboBoxEdit>(frm, "cmbOperation").Text = "全部";
            // A start date of tomorrow excludes today's rows, which shows the date filter applies
            // together with the module filter.
            Ui.Get<EvnoLin.Control.DateEdit>(frm, "BDate").DateTime = DateTime.Now.AddDays(1);
            Ui.Press(frm, "btnSearch");
            Assert.Empty(Ui.Grid(frm).Rows);
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void OptionsAreSavedOnlyWithinTheLicensedHeadcount()
        {
            StartTests.Login("T001", "123456");
            frmMain_Old menu = StartTests.OpenMenu();
            var frm = StartTests.Open<frmOptions>(menu, "btnOptions");
            var address = Ui.Get<EvnoLin.Control.ComboBoxEdit>(frm, "cmbAddress");
            var lunch = Ui.Get<EvnoLin.Control.TextEdit>(frm, "txtLunchNum");

            address.Text = "一号食堂";
            // 801 is one over the licensed 800 and is refused; 800 itself is saved, so the limit
            // is inclusive.
            lunch.Text = "801";
            Ui.Press(frm, "btnSave");
            Assert.Equal(new[] { "设置人数超过授权人数，当前授权最大人数为:800" }, Ui.Messages);
            lunch.Text = "800";
            Ui.Press(frm, "btnSave");
            Assert.Equal(new[] { "保存成功!" }, Ui.Messages);
            Assert.Equal("800", new APIService().GetOptionByName("T001", "一号食堂", "txtLunchNum"));

            // 二号食堂 has no licensed headcount, so even 1 is refused and nothing is stored ("" is
            // read back).
            address.Text = "二号食堂";
            lunch.Text = "1";
            Ui.Press(frm, "btnSave");
            Assert.Equal(new[] { "需要先授权用餐人数,请联系软件供应商!" }, Ui.Messages);
            Assert.Equal("", new APIService().GetOptionByName("T001", "二号食堂", "txtLunchNum"));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void UnitConversionsAreAddedSavedDeletedAndUnconvertedProductsDismissed()
        {
            StartTests.Login("T001", "123456");
            frmMain_Old menu = StartTests.OpenMenu();
            var frm = StartTests.Open<frmUnitConver>(menu, "btnUnitConver");
            Assert.Equal("一号食堂", Ui.Get<EvnoLin.Control.ComboBoxEdit>(frm, "cmbAddress").Text);
            Ui.Press(frm, "btnAddNew", dialog: f =>
            {
                var product = Ui.Get<EvnoLin.Control.ComboBoxEdit>(f, "cmbProductName");
                // The product is picked by SelectedIndex so the dialog fills in the purchase unit,
                // 箱.
                product.SelectedIndex = product.Properties.Items.IndexOf("鸡蛋");
                Assert.Equal("箱", Ui.Get<EvnoLin.Control.TextEdit>(f, "txtPurchaseUnit").Text);
                Ui.Get<EvnoLin.Control.TextEdit>(f, "txtUnit").Text = "个";
                // 360 个 make one 箱.
                Ui.Get<EvnoLin.Control.TextEdit>(f, "txtRate").Text = "360";
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            DataRow egg = Ui.Grid(frm).Select("ProductName='鸡蛋'").Single();
            Assert.Equal(360m, egg["Rate"]);

            // The rate is edited in the grid's row, and btnModify saves the grid as it stands.
            egg["Rate"] = 300m;
            Ui.Press(frm, "btnModify");
            Assert.Equal(new[] { "保存成功!" }, Ui.Messages);
            Assert.Equal(300m, new APIService().UnitConver_Query("鸡蛋", "T001", "一号食堂").Rows[0]["Rate"]);

            Ui.Tick(frm, "ProductName", "鸡蛋");
            Ui.Press(frm, "btnDeleteConver", DialogResult.Yes);
            Assert.Empty(Ui.Grid(frm).Select("ProductName='鸡蛋'"));

            // With its conversion deleted, 鸡蛋 is listed as unconverted again. Ticking 土豆 here
            // dismisses it from the list.
            Ui.Press(frm, "btnUnConver", dialog: f =>
            {
                DataTable list = Ui.Get<GridView>(f, "gridView1").DataView.Table;
                Assert.Contains("土豆", list.Rows.Cast<DataRow>().Select(r => r["ProductName"]));
                Assert.Contains("鸡蛋", list.Rows.Cast<DataRow>().Select(r => r["ProductName"]));
                foreach (DataRow r in list.Select("ProductName='土豆'")) r["选择"] = true;
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            // The dismissed 土豆 drops out of the unconverted list, while 鸡蛋 remains.
            var unconverted = new APIService().DelUnitConver_Query("T001", "一号食堂").Rows.Cast<DataRow>().Select(r => r["ProductName"]).ToList();
            Assert.DoesNotContain("土豆", unconverted);
            Assert.Contains("鸡蛋", unconverted);
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void ACategoryChangeMergesAProductFiledTwice()
        {
            StartTests.Login("T001", "123456");
            frmMain_Old menu = StartTests.OpenMenu();
            var frm = StartTests.Open<frmCustomerCategory>(menu, "btnCustomerCategory");
            Ui.Press(frm, "btnSearch");
            // Before the change 土豆 is filed under two categories and is listed in PrdList.
            Assert.Equal(2, Ui.Grid(frm).Select("ProductName='土豆'").Length);
            Assert.Contains("土豆", Ui.Get<System.Collections.Generic.List<string>>(frm, "PrdList"));

            GridView view = Ui.Get<GridView>(frm, "gridView1");
            // Modify acts on the focused row, not on a ticked one.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => (string)view.GetDataRow(i)["ProductName"] == "土豆");
            Ui.Press(frm, "btnModify", dialog: f =>
            {
                Assert.Contains("根茎类", Ui.Get<EvnoLin.Control.ComboBoxEdit>(f, "cmbCategory").Properties.Items);
                Ui.Get<EvnoLin.Control.ComboBoxEdit>(f, "cmbCategory").Text = "蔬菜类";
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            Assert.Equal(new[] { "更新成功!" }, Ui.Messages);
            // Changing one row's category merges both rows of 土豆 into 蔬菜类, and 土豆 leaves PrdList.
            Assert.Equal(new[] { "蔬菜类" }, Ui.Grid(frm).Select("ProductName='土豆'").Select(r => r["Category"]));
            Assert.DoesNotContain("土豆", Ui.Get<System.Collections.Generic.List<string>>(frm, "PrdList"));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void LeadingGroupMembersAreAddedEditedAndDeleted()
        {
            StartTests.Login("T001", "123456");
            frmMain_Old menu = StartTests.OpenMenu();
            var frm = StartTests.Open<frmLeadingGroup>(menu, "btnLeadingGroup");
            Ui.Press(frm, "btnAddNew", dialog: f =>
            {
                Ui.Get<EvnoLin.Control.TextEdit>(f, "txtName").Text = "周校长";
                Ui.Get<EvnoLin.Control.TextEdit>(f, "txtPost").Text = "组长";
                Ui.Get<EvnoLin.Control.TextEdit>(f, "txtPhone").Text = "13500000000";
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            DataRow member = Ui.Grid(frm).Select("Name='周校长'").Single();
            // The member takes the screen's address without the dialog setting one.
            Assert.Equal("一号食堂", member["CustomerAddress"]);

            Ui.Tick(frm, "Name", "周校长");
            Ui.Press(frm, "btnModify", dialog: f =>
            {
                Ui.Get<EvnoLin.Control.TextEdit>(f, "txtPost").Text = "副组长";
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            // An edit shows no message, unlike adding on the other screens.
            Assert.Empty(Ui.Messages);
            Assert.Equal("副组长", Ui.Grid(frm).Select("Name='周校长'").Single()["Post"]);

            Ui.Tick(frm, "Name", "周校长");
            Ui.Press(frm, "btnDelete", DialogResult.Yes);
            Assert.Empty(Ui.Grid(frm).Select("Name='周校长'"));
            // Exactly one 删除 row is logged under 食堂领导小组 for this deletion.
            Assert.Single(new APIService().SysLog_Query("T001", "", "", "食堂领导小组", "删除").Rows);
            frm.Close();
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void ReceiptChangeLogListsTheNotices()
        {
            StartTests.Login("T001", "123456");
            frmMain_Old menu = StartTests.OpenMenu();
            var frm = StartTests.Open<frmReceiptLog>(menu, "btnReceiptLog");
            Ui.Get<EvnoLin.Control.DateEdit>(frm, "BDate").DateTime = new DateTime(2026, 11, 1);
            Ui.Get<EvnoLin.Control.DateEdit>(frm, "EDate").DateTime = new DateTime(2026, 11, 3);
            Ui.Press(frm, "btnSearch");
            // Only changes dated within BDate..EDate are listed, in this order.
            Assert.Equal(new[] { "土豆价格由 1.5 改为 1.6", "土豆数量由 90 改为 100", "新增备注" }, Ui.Grid(frm).Rows.Cast<DataRow>().Select(r => r["LogDesc"]));
            frm.Close();
            Ui.CloseMainMenu(menu);
        }
    }
}
