/*
 * Drives the login form and the main menu through their own button handlers. Login, OpenMenu, Open
 * and OpenScreen are also called from other test classes to reach a screen. Login fills the static
 * LoginInfo before the menu is shown, and the menu shows different buttons for a main account and
 * a sub account, so Login has to run before OpenMenu. The tests check the seeded accounts, refused
 * logins, that every menu button opens exactly one new form, and exit.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvnoLin.Platform;
using Xunit;

namespace EvnoLin.Tests
{
    /// <summary>Job 1 (start and log in) and job 4 (exit), through the login form and the main menu.</summary>
    [Collection("server")]
    public class StartTests
    {
        /// <summary>Logs in through the login form's own code; returns the form after its 登录 button.</summary>
        public static frmLogin Login(string userNo, string pwd)
        {
            // The form is shown without being modal, so that after the click the test can still
            // read DialogResult and Visible.
            var login = new frmLogin();
            login.Show();
            Ui.Get<EvnoLin.Control.TextEdit>(login, "txtUserNo").Text = userNo;
            Ui.Get<EvnoLin.Control.TextEdit>(login, "txtPwd").Text = pwd;
            Ui.Run(() => Ui.Get<SimpleButton>(login, "btnOK").PerformClick());
            return login;
        }

        /// <summary>Shows the main menu, answering No to the notices of changed receipts.</summary>
        public static frmMain_Old OpenMenu(DialogResult notices = DialogResult.No)
        {
            var menu = new frmMain_Old();
            // notices is passed to Ui.Run as the answer given to the notices the menu shows when
            // it opens.
            Ui.Run(() => { menu.Show(); Ui.Pump(); }, notices);
            return menu;
        }

        /// <summary>Presses a main-menu button and returns the screen it opened.</summary>
        public static T Open<T>(frmMain_Old menu, string button) where T : Form
        {
            Ui.Run(() => { Ui.Get<SimpleButton>(menu, button).PerformClick(); Ui.Pump(); });
            // An error raised while the screen loads fails here, at the button that caused it.
            Assert.Empty(Ui.Errors);
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Logs in as T001 and opens a screen from the main menu.</summary>
        internal static T OpenScreen<T>(string button, out frmMain_Old menu) where T : Form
        {
            Login("T001", "123456");
            menu = OpenMenu();
            return Open<T>(menu, button);
        }

        [Fact]
        public void MainAccountLogsInAndSeesEveryButton()
        {
            frmLogin login = Login("T001", "123456");
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("T001", LoginInfo.UserNo);
            Assert.Equal("测试中学", LoginInfo.UserName);
            Assert.True(LoginInfo.IsMain);
            Assert.True(LoginInfo.IsAdmin);
            // Both canteens of the main account, in the seeded order.
            Assert.Equal(new[] { "一号食堂", "二号食堂" }, LoginInfo.AddrList);

            frmMain_Old menu = OpenMenu();
            Assert.True(Ui.Get<SimpleButton>(menu, "btnCustomerUser").Visible);
            Assert.True(Ui.Get<SimpleButton>(menu, "btnSysLog").Visible);
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void SubAccountLogsInForItsCustomerAndAddresses()
        {
            // The sub account signs in under its own number, but UserNo becomes the customer's
            // T001 while AddressUserNo keeps T001-A.
            frmLogin login = Login("T001-A", "123456");
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("T001", LoginInfo.UserNo);
            Assert.Equal("T001-A", LoginInfo.AddressUserNo);
            Assert.Equal("食堂甲", LoginInfo.UserName);
            Assert.False(LoginInfo.IsMain);
            Assert.Equal(new[] { "一号食堂" }, LoginInfo.AddrList);

            frmMain_Old menu = OpenMenu();
            Assert.False(Ui.Get<SimpleButton>(menu, "btnCustomerUser").Visible);
            Assert.False(Ui.Get<SimpleButton>(menu, "btnSysLog").Visible);
            Ui.CloseMainMenu(menu);
        }

        [Theory]
        [InlineData("T001", "wrong", "账号或密码错误!")]
        [InlineData("T001", "", "请输入密码!")]
        [InlineData("", "123456", "请输入账号!")]
        public void WrongOrEmptyLoginIsRefusedAndTheFormStaysOpen(string userNo, string pwd, string message)
        {
            frmLogin login = Login(userNo, pwd);
            Assert.Equal(new[] { message }, Ui.Messages);
            // A refused login leaves the form open and visible, so the test closes it itself.
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
            Assert.True(login.Visible);
            login.Close();
        }

        [Fact]
        public void EveryMenuButtonOpensItsScreen()
        {
            Login("T001", "123456");
            frmMain_Old menu = OpenMenu();
            var buttons = menu.Controls.OfType<SimpleButton>().Where(b => b.Name != "btnExit").ToList();
            // All SimpleButtons on the menu except exit; the count of 27 makes an added or removed
            // button fail the test.
            Assert.Equal(27, buttons.Count);
            foreach (SimpleButton b in buttons)
            {
                // Except leaves only the forms opened by the click; SingleOrDefault gives null
                // when none opened and throws when more than one did.
                var before = Application.OpenForms.Cast<Form>().ToList();
                Ui.Run(() => { b.PerformClick(); Ui.Pump(); });
                Form opened = Application.OpenForms.Cast<Form>().Except(before).SingleOrDefault();
                Assert.True(opened != null, b.Text + " opened no screen");
                Assert.Empty(Ui.Messages);
                Assert.Empty(Ui.Errors);
                // Each screen is closed before the next click so that the next difference holds
                // only that click's form.
                opened.Close();
            }
            Ui.CloseMainMenu(menu);
        }

        [Fact]
        public void ExitButtonEndsTheProgram()
        {
            Login("T001", "123456");
            frmMain_Old menu = OpenMenu();
            // A second form shows that exit closes or hides more than the menu.
            var other = new Form();
            other.Show();
            Ui.Get<SimpleButton>(menu, "btnExit").PerformClick();
            Ui.Pump();
            Assert.True(menu.IsDisposed || !menu.Visible);
            Assert.True(other.IsDisposed || !other.Visible);
            // Cleans up the menu in case exit left it open.
            Ui.CloseMainMenu(menu);
        }
    }
}
