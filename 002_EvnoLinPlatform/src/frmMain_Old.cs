/*
 * Serves as the main menu. Each button opens its own form with Show, so the windows are modeless
 * and a new instance is created on every click. Most of these forms open maximized; the password
 * and sub-account windows open centred instead. The constructor fills the look-and-feel submenu,
 * whose items all change the application-wide UserLookAndFeel.Default. On load the form shows the
 * sub-account and log buttons only for a main login, then checks for receipt-change logs, offers
 * to display them and clears them once shown. Closing this window ends the whole application.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using EvnoLin.Common;

namespace EvnoLin.Platform
{
    public partial class frmMain_Old : DevExpress.XtraEditors.XtraForm
    {
        public frmMain_Old()
        {
            // InitializeComponent must run first because it creates barManager1 and
            // barLookAndFeel, which InitLookAndFeelMenu uses.
            InitializeComponent();
            InitLookAndFeelMenu();
        }

        //界面风格：每种风格、XP 主题和每个皮肤一项，勾选当前的风格
        private void InitLookAndFeelMenu()
        {
            // Enum.GetValues returns the LookAndFeelStyle values in the enum's declared order, so
            // the menu lists the styles in that order.
            foreach (LookAndFeelStyle style in Enum.GetValues(typeof(LookAndFeelStyle)))
            {
                // The generic Skin style is skipped because each installed skin gets its own named
                // entry in the loop below.
                if (style == LookAndFeelStyle.Skin) continue;
                // The style is converted by name, so every non-Skin LookAndFeelStyle name must
                // also exist in ActiveLookAndFeelStyle, otherwise Enum.Parse throws an
                // ArgumentException.
                ActiveLookAndFeelStyle active = (ActiveLookAndFeelStyle)Enum.Parse(typeof(ActiveLookAndFeelStyle), style.ToString());
                AddLookAndFeelItem(new BarLookAndFeelStyleItem(barManager1, true, active, style), style.ToString());
            }
            // This single entry is placed between the plain styles and the skin names.
            AddLookAndFeelItem(new BarLookAndFeelUseWindowsXPThemeItem(barManager1, true), "Windows XP");
            // One item is added for each skin registered with SkinManager.Default when the
            // constructor runs.
            foreach (SkinContainer skin in SkinManager.Default.Skins)
            {
                AddLookAndFeelItem(new BarLookAndFeelSkinNameItem(barManager1, true, skin.SkinName), skin.SkinName);
            }
        }

        private void AddLookAndFeelItem(BarLookAndFeelItem item, string caption)
        {
            // The caption is set by the caller, which passes the enum name, the fixed "Windows XP"
            // text or the skin name.
            item.Caption = caption;
            // Every look-and-feel item shares this one handler, which applies the item's setting
            // and then refreshes the check marks of all items.
            item.ItemClick += new ItemClickEventHandler(LookAndFeelItem_ItemClick);
            barLookAndFeel.AddItem(item);
            // Syncing the item with the current default look and feel marks the active style as
            // checked from the start.
            item.UpdateState(UserLookAndFeel.Default);
        }

        /// <summary>
        /// The cast assumes the clicked item is a BarLookAndFeelItem; the look-and-feel items in
        /// this form are added through AddLookAndFeelItem.
        /// </summary>
        private void LookAndFeelItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ((BarLookAndFeelItem)e.Item).ApplyChanges(UserLookAndFeel.Default);
            // After a change, every entry is re-synced so that only the entries matching the new
            // default stay checked.
            foreach (LinkPersistInfo link in barLookAndFeel.LinksPersistInfo)
            {
                ((BarLookAndFeelItem)link.Item).UpdateState(UserLookAndFeel.Default);
            }
        }

        //系统选项
        private void btnOptions_Click(object sender, EventArgs e)
        {
            // A new frmOptions is created on each click and shown modelessly, so clicking twice
            // opens two independent windows; the other button handlers below follow the same
            // pattern.
            frmOptions frm = new frmOptions();
            frm.Text = "系统选项";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //入库
        private void btnReceipt_Click(object sender, EventArgs e)
        {
            // The window title set here is slightly longer than the button caption.
            frmReceipt frm = new frmReceipt();
            frm.Text = "采购入库单";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //出库
        private void btnDelivery_Click(object sender, EventArgs e)
        {
            frmDelivery frm = new frmDelivery();
            frm.Text = "出库单";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //库存报表
        private void btnStock_Click(object sender, EventArgs e)
        {
            frmStockQuery frm = new frmStockQuery();
            frm.Text = "库存报表";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// Application.Exit closes every open form, including the modeless child windows opened
        /// from this menu.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void btnChangePwd_Click(object sender, EventArgs e)
        {
            frmChangePwd frm = new frmChangePwd();
            frm.Text = "修改密码";
            // This dialog is centred rather than maximized, like the sub-account window.
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        //台账
        private void btnTaiZhang_Click(object sender, EventArgs e)
        {
            frmTaiZhang frm = new frmTaiZhang();
            frm.Text = "台账打印";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //原辅材料出库表
        private void btnDeliverySum_Click(object sender, EventArgs e)
        {
            frmDeliverySum frm = new frmDeliverySum();
            frm.Text = "材料出库统计";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //每月进出存报表
        private void btnMonthJCC_Click(object sender, EventArgs e)
        {
            frmMonthJCC frm = new frmMonthJCC();
            // The title set here is longer than the button's short caption.
            frm.Text = "食品及原辅材料进出库结存及采购计划月报表";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Both branches set Visible explicitly, so the result depends only on LoginInfo.IsMain
            // and not on the designer defaults.
            if (LoginInfo.IsMain)
            {
                btnCustomerUser.Visible = true;
                btnSysLog.Visible = true;
            }
            else
            {
                btnCustomerUser.Visible = false;
                btnSysLog.Visible = false;
            }

            //查询单据修改
            LoadReceiptLog();
        }

        //子账号管理
        private void btnCustomerUser_Click(object sender, EventArgs e)
        {
            // This form opens centred and is reachable only when the button is visible, which
            // requires a main login.
            frmCustomerUser frm = new frmCustomerUser();
            frm.Text = "食堂子账号管理";
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        //系统日志
        private void btnSysLog_Click(object sender, EventArgs e)
        {
            frmSysLog frm = new frmSysLog();
            frm.Text = "系统日志";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //单位转换
        private void btnUnitConver_Click(object sender, EventArgs e)
        {
            frmUnitConver frm = new frmUnitConver();
            frm.Text = "单位转换";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //菜谱管理
        private void btnCustomeMenu_Click(object sender, EventArgs e)
        {
            frmCustomerMenu frm = new frmCustomerMenu();
            frm.Text = "菜谱管理";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //食谱总表
        private void btnWeekMenu_Click(object sender, EventArgs e)
        {
            frmCustomerWeekMenu frm = new frmCustomerWeekMenu();
            frm.Text = "食谱总表";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //食谱预算表
        private void btnMenuBudget_Click(object sender, EventArgs e)
        {
            frmMenuBudget frm = new frmMenuBudget();
            frm.Text = "材料用量预算表";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //每日出库表
        private void btnDayDelivery_Click(object sender, EventArgs e)
        {
            frmDayDelivery frm = new frmDayDelivery();
            frm.Text = "每日出库报表";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //采购计划报表
        private void btnPurchasePlan_Click(object sender, EventArgs e)
        {
            frmPurchasePlan frm = new frmPurchasePlan();
            // This form has the same title as the one opened by btnRptPurchasePlan, although the
            // two are different form classes.
            frm.Text = "采购计划报表";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //退出系统
        private void btnExit_Click(object sender, EventArgs e)
        {
            // This exits directly; closing the menu window through FormClosed reaches the same
            // call.
            Application.Exit();

        }

        //原材料对账
        private void btnProductCheck_Click(object sender, EventArgs e)
        {
            frmProductCheck frm = new frmProductCheck();
            frm.Text = "原材料对账报表";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //修改单据
        private void LoadReceiptLog()
        {
            // The address filter is filled only when the login has exactly one address; with zero
            // or several addresses an empty string is passed.
            string addr = "";
            if (LoginInfo.AddrList.Count == 1)
            {
                addr = LoginInfo.AddrList[0];
            }

            APIService api = new APIService();
            // Only the user number and the address vary between calls; all other arguments are
            // fixed literals.
            DataTable dt = api.ReceiptLog_Query("", LoginInfo.UserNo, addr, -1, 0, "", "", "");
            // A null or empty result shows nothing and skips the clear step, so the logs stay
            // untouched.
            if (dt != null && dt.Rows.Count > 0)
            {
                // Answering No returns before ReceiptLog_Clear, so the same logs are offered again
                // the next time the menu loads.
                if (EvnoLin.Common.Message.ShowComfirm("有采购单据被供应商修改，是否查看？") == DialogResult.No) return;

                frmShowData frm = new frmShowData();
                // ToTable with distinct set to true keeps only unique rows across these nine
                // columns, so duplicate log lines collapse into one row.
                frm.dt = dt.DefaultView.ToTable(true, new string[] { "ReceiptId", "PurchaseId", "CustomerId", "CustomerName", "CustomerAddress", "SupplyId", "SupplyName", "InputTime", "LogDesc" });
                // The captions pair with the columns above by position, so the two arrays must
                // keep the same order and length.
                frm.FieldsName = new string[] { "入库单号", "采购单号", "客户编号", "客户名称", "食堂地址", "供应商", "供应商名称", "操作日期", "操作日志" };
                frm.Title = "单据修改";
                // Show does not block, so the clear below runs while the window is still open; the
                // window shows the table already copied into frm.dt.
                frm.Show();

                //清除有修改日志的单据
                api.ReceiptLog_Clear(LoginInfo.UserNo, "","");
            }
        }

        //采购单日志
        private void btnReceiptLog_Click(object sender, EventArgs e)
        {
            // This opens the full receipt log browser, separate from the one-time change notice
            // raised on load.
            frmReceiptLog frm = new frmReceiptLog();
            frm.Text = "采购单日志";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //客户分类
        private void btnCustomerCategory_Click(object sender, EventArgs e)
        {
            frmCustomerCategory frm = new frmCustomerCategory();
            frm.Text = "客户分类";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //票据管理
        private void btnBillPrintNum_Click(object sender, EventArgs e)
        {
            frmBillPrintNum frm = new frmBillPrintNum();
            frm.Text = "票据管理";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //报损
        private void btnLosses_Click(object sender, EventArgs e)
        {
            frmLosses frm = new frmLosses();
            frm.Text = "食堂报损";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //商品进出明细
        private void btnProductIO_Click(object sender, EventArgs e)
        {
            frmProductIO frm = new frmProductIO();
            frm.Text = "商品进出明细";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //结存单据
        private void btnStockBalance_Click(object sender, EventArgs e)
        {
            frmStockBalance frm = new frmStockBalance();
            frm.Text = "结存单据";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //原材料入库统计
        private void btnReceiptSum_Click(object sender, EventArgs e)
        {
            frmReceiptSum frm = new frmReceiptSum();
            frm.Text = "原材料入库统计";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //食材价格
        private void btnMaterial_Click(object sender, EventArgs e)
        {
            frmMaterial frm = new frmMaterial();
            frm.Text = "食材价格";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //采购计划报表（按食谱）
        private void btnRptPurchasePlan_Click(object sender, EventArgs e)
        {
            // This form has the same title as the btnPurchasePlan form.
            RptPurchasePlan frm = new RptPurchasePlan();
            frm.Text = "采购计划报表";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        //领导小组
        private void btnLeadingGroup_Click(object sender, EventArgs e)
        {
            // This handler uses the same create, maximize and show pattern as the other menu
            // buttons.
            frmLeadingGroup frm = new frmLeadingGroup();
            frm.Text = "食堂领导小组";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }




    }
}
