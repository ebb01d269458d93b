/*
 * Checks static rule helpers without the server. UsersRole's edit checks and button enabling are
 * tried against the LoginInfo state that LogIn writes. The amount conversions are checked for
 * capitals and for bill digit boxes. GridViewSet's caption, edit and summary setup is checked on a
 * real grid bound to a small table. LogIn replaces the whole login state, so each test sets it
 * itself before calling UsersRole.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using EvnoLin.Platform;
using Xunit;

namespace EvnoLin.Tests
{
    /// <summary>The rules the accounts and list screens rest on: UsersRole's checks, GridViewSet's captions and sums.</summary>
    public class RuleTests
    {
        /// <summary>
        /// Overwrites every field that the checks read, including the address list, so no value
        /// from an earlier test carries over.
        /// </summary>
        static void LogIn(bool isMain, bool isAdmin, params string[] addresses)
        {
            LoginInfo.UserNo = "T001";
            LoginInfo.IsMain = isMain;
            LoginInfo.IsAdmin = isAdmin;
            LoginInfo.AddrList = addresses.ToList();
        }

        [Fact]
        public void AMainAccountWithoutAdminRightsOnlyReads()
        {
            LogIn(true, false, "一号食堂");
            var button = new BarButtonItem();
            // SetButtonRole sets Enabled on each listed button; a main account without admin
            // rights gets it turned off.
            UsersRole.SetButtonRole(new List<BarButtonItem> { button });
            Assert.False(button.Enabled);
            Assert.False(UsersRole.CheckEditRole("一号食堂"));
            // The Main variant lets a main account through even without admin rights.
            Assert.True(UsersRole.CheckEditRoleAndMain("一号食堂"));

            // The same button is reused, which shows that the call turns Enabled back on and does
            // not only turn it off.
            LogIn(true, true, "一号食堂");
            UsersRole.SetButtonRole(new List<BarButtonItem> { button });
            Assert.True(button.Enabled);
            Assert.True(UsersRole.CheckEditRole("一号食堂"));
        }

        [Fact]
        public void ASubAccountEditsOnlyItsAddressesWhichAreTheDefault()
        {
            LogIn(false, false, "二号食堂");
            Assert.True(UsersRole.CheckEditRole("二号食堂"));
            Assert.False(UsersRole.CheckEditRole("一号食堂"));
            // Fails both because the address is not the sub account's and because the account is
            // not main.
            Assert.False(UsersRole.CheckEditRoleAndMain("一号食堂"));

            var addresses = new DataTable();
            addresses.Columns.Add("Address");
            addresses.Rows.Add("一号食堂");
            addresses.Rows.Add("二号食堂");
            var combo = new EvnoLin.Control.ComboBoxEdit();
            combo.Properties.Items.AddRange(new object[] { "全部", "一号食堂", "二号食堂" });
            // The default is the sub account's own address, not 全部 and not the first row of the
            // table.
            UsersRole.SetDefault(addresses, combo);
            Assert.Equal("二号食堂", combo.Text);
        }

        [Theory]
        [InlineData("1203.5", "壹仟贰佰零叁元伍角")]
        [InlineData("100", "壹佰元整")]
        [InlineData("10010", "壹万零壹拾元整")]
        [InlineData("0.05", "伍分")]
        [InlineData("2.40", "贰元肆角")]
        public void AmountsInCapitals(string amount, string capitals)
        {
            // The cases cover a skipped digit written as 零, whole amounts ending in 整, a run of
            // zeros collapsed to one 零, an amount below one yuan that has no yuan part, and a
            // trailing zero fen that is dropped.
            Assert.Equal(capitals, EvnoLin.Common.NumToChinese.ChangeChinese(amount));
        }

        [Fact]
        public void BillAmountsFillEightDigitBoxes()
        {
            // 1234.56 becomes the digits 123456 without the point, right-aligned in eight
            // characters; the Control version returns the eight boxes one by one, so 2.4 becomes
            // five blanks and 2, 4, 0.
            Assert.Equal("  123456", EvnoLin.ExcelHelper.PrintComm.FormatAmount(1234.56m));
            Assert.Equal(new[] { " ", " ", " ", " ", " ", "2", "4", "0" }, EvnoLin.Control.PrintComm.FormatAmount(2.4m));
            Assert.Equal("贰", EvnoLin.Common.NumToChinese.ChangeChineseSingle("2"));
            // A blank box maps to an empty string.
            Assert.Equal("", EvnoLin.Common.NumToChinese.ChangeChineseSingle(" "));
        }

        /// <summary>
        /// Puts a grid with a new view into the given form, shows it and binds the table; the
        /// caller owns the form and disposes it.
        /// </summary>
        static GridView Bound(DataTable dt, Form host)
        {
            var view = new GridView();
            var grid = new GridControl { MainView = view, Dock = DockStyle.Fill };
            host.Controls.Add(grid);
            host.Show();
            grid.DataSource = dt;
            return view;
        }

        [Fact]
        public void CaptionsGoByPositionAsFarAsBothReach()
        {
            var dt = new DataTable();
            dt.Columns.Add("A");
            dt.Columns.Add("B");
            dt.Columns.Add("C");
            using (var host = new Form())
            {
                GridView view = Bound(dt, host);
                // With fewer captions than columns, only the first two are renamed and C keeps its
                // field name as caption.
                GridViewSet.SetColumnCaption(new[] { "甲", "乙" }, view);
                Assert.Equal(new[] { "甲", "乙", "C" }, view.Columns.Select(c => c.Caption));
                // The extra fourth caption finds no column and is ignored.
                GridViewSet.SetColumnCaption(new[] { "一", "二", "三", "四" }, view);
                Assert.Equal(new[] { "一", "二", "三" }, view.Columns.Select(c => c.Caption));
                GridViewSet.DefaultAllowEdit(view);
                // Only the first column stays editable.
                Assert.Equal(new[] { true, false, false }, view.Columns.Select(c => c.OptionsColumn.AllowEdit));
            }
        }

        [Fact]
        public void SumsSkipPricesAndTextAndCountTheRows()
        {
            var dt = new DataTable();
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Price", typeof(decimal));
            dt.Columns.Add("Quantity", typeof(decimal));
            dt.Columns.Add("Days", typeof(int));
            dt.Rows.Add("青菜", 2.5m, 10m, 3);
            dt.Rows.Add("大米", 120m, 1.5m, 365);
            using (var host = new Form())
            {
                GridView view = Bound(dt, host);
                GridViewSet.SetColumnCaption(new[] { "商品名称", "价格", "数量", "保质期" }, view);
                GridViewSet.gridView_SummaryItem(view);
                // Of the four columns only Quantity gets a summary shown in a column; the string
                // Name, the Price and the integer Days are skipped.
                Assert.Equal(new[] { "Quantity" }, view.GroupSummary.Where(s => s.ShowInColumn != null).Select(s => s.FieldName));
                // A row count is added apart from any column.
                Assert.Contains(view.GroupSummary, s => s.SummaryType == DevExpress.Data.SummaryItemType.Count && s.ShowInColumn == null);
            }
        }
    }
}
