namespace EvnoLin.Platform
{
    partial class frmMain_Old
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.btnOptions = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelivery = new DevExpress.XtraEditors.SimpleButton();
            this.btnStock = new DevExpress.XtraEditors.SimpleButton();
            this.btnTaiZhang = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeliverySum = new DevExpress.XtraEditors.SimpleButton();
            this.btnMonthJCC = new DevExpress.XtraEditors.SimpleButton();
            this.btnCustomerUser = new DevExpress.XtraEditors.SimpleButton();
            this.btnSysLog = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnitConver = new DevExpress.XtraEditors.SimpleButton();
            this.btnCustomeMenu = new DevExpress.XtraEditors.SimpleButton();
            this.btnWeekMenu = new DevExpress.XtraEditors.SimpleButton();
            this.btnMenuBudget = new DevExpress.XtraEditors.SimpleButton();
            this.btnPurchasePlan = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnProductCheck = new DevExpress.XtraEditors.SimpleButton();
            this.btnReceiptLog = new DevExpress.XtraEditors.SimpleButton();
            this.btnLeadingGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnChangePwd = new DevExpress.XtraEditors.SimpleButton();
            this.btnCustomerCategory = new DevExpress.XtraEditors.SimpleButton();
            this.btnBillPrintNum = new DevExpress.XtraEditors.SimpleButton();
            this.btnLosses = new DevExpress.XtraEditors.SimpleButton();
            this.btnProductIO = new DevExpress.XtraEditors.SimpleButton();
            this.btnStockBalance = new DevExpress.XtraEditors.SimpleButton();
            this.btnReceiptSum = new DevExpress.XtraEditors.SimpleButton();
            this.btnDayDelivery = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterial = new DevExpress.XtraEditors.SimpleButton();
            this.btnRptPurchasePlan = new DevExpress.XtraEditors.SimpleButton();
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barLookAndFeel = new DevExpress.XtraBars.BarSubItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnReceipt
            // 
            this.btnReceipt.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnReceipt.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnReceipt.Appearance.Options.UseFont = true;
            this.btnReceipt.Appearance.Options.UseForeColor = true;
            this.btnReceipt.Location = new System.Drawing.Point(137, 55);
            this.btnReceipt.Name = "btnReceipt";
            this.btnReceipt.Size = new System.Drawing.Size(150, 82);
            this.btnReceipt.TabIndex = 0;
            this.btnReceipt.Text = "采购入库";
            this.btnReceipt.Click += new System.EventHandler(this.btnReceipt_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnOptions.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnOptions.Appearance.Options.UseFont = true;
            this.btnOptions.Appearance.Options.UseForeColor = true;
            this.btnOptions.Location = new System.Drawing.Point(139, 364);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(150, 82);
            this.btnOptions.TabIndex = 2;
            this.btnOptions.Text = "系统选项";
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // btnDelivery
            // 
            this.btnDelivery.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnDelivery.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnDelivery.Appearance.Options.UseFont = true;
            this.btnDelivery.Appearance.Options.UseForeColor = true;
            this.btnDelivery.Location = new System.Drawing.Point(311, 55);
            this.btnDelivery.Name = "btnDelivery";
            this.btnDelivery.Size = new System.Drawing.Size(150, 82);
            this.btnDelivery.TabIndex = 3;
            this.btnDelivery.Text = "出库单";
            this.btnDelivery.Click += new System.EventHandler(this.btnDelivery_Click);
            // 
            // btnStock
            // 
            this.btnStock.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnStock.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnStock.Appearance.Options.UseFont = true;
            this.btnStock.Appearance.Options.UseForeColor = true;
            this.btnStock.Location = new System.Drawing.Point(486, 160);
            this.btnStock.Name = "btnStock";
            this.btnStock.Size = new System.Drawing.Size(150, 82);
            this.btnStock.TabIndex = 4;
            this.btnStock.Text = "库存报表";
            this.btnStock.Click += new System.EventHandler(this.btnStock_Click);
            // 
            // btnTaiZhang
            // 
            this.btnTaiZhang.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnTaiZhang.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnTaiZhang.Appearance.Options.UseFont = true;
            this.btnTaiZhang.Appearance.Options.UseForeColor = true;
            this.btnTaiZhang.Location = new System.Drawing.Point(486, 55);
            this.btnTaiZhang.Name = "btnTaiZhang";
            this.btnTaiZhang.Size = new System.Drawing.Size(150, 82);
            this.btnTaiZhang.TabIndex = 6;
            this.btnTaiZhang.Text = "台账打印";
            this.btnTaiZhang.Click += new System.EventHandler(this.btnTaiZhang_Click);
            // 
            // btnDeliverySum
            // 
            this.btnDeliverySum.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnDeliverySum.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnDeliverySum.Appearance.Options.UseFont = true;
            this.btnDeliverySum.Appearance.Options.UseForeColor = true;
            this.btnDeliverySum.Location = new System.Drawing.Point(658, 55);
            this.btnDeliverySum.Name = "btnDeliverySum";
            this.btnDeliverySum.Size = new System.Drawing.Size(166, 82);
            this.btnDeliverySum.TabIndex = 7;
            this.btnDeliverySum.Text = "材料出库统计";
            this.btnDeliverySum.Click += new System.EventHandler(this.btnDeliverySum_Click);
            // 
            // btnMonthJCC
            // 
            this.btnMonthJCC.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnMonthJCC.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnMonthJCC.Appearance.Options.UseFont = true;
            this.btnMonthJCC.Appearance.Options.UseForeColor = true;
            this.btnMonthJCC.Location = new System.Drawing.Point(137, 160);
            this.btnMonthJCC.Name = "btnMonthJCC";
            this.btnMonthJCC.Size = new System.Drawing.Size(150, 82);
            this.btnMonthJCC.TabIndex = 8;
            this.btnMonthJCC.Text = "每月进出存";
            this.btnMonthJCC.Click += new System.EventHandler(this.btnMonthJCC_Click);
            // 
            // btnCustomerUser
            // 
            this.btnCustomerUser.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnCustomerUser.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCustomerUser.Appearance.Options.UseFont = true;
            this.btnCustomerUser.Appearance.Options.UseForeColor = true;
            this.btnCustomerUser.Location = new System.Drawing.Point(311, 470);
            this.btnCustomerUser.Name = "btnCustomerUser";
            this.btnCustomerUser.Size = new System.Drawing.Size(150, 82);
            this.btnCustomerUser.TabIndex = 9;
            this.btnCustomerUser.Text = "子账号管理";
            this.btnCustomerUser.Click += new System.EventHandler(this.btnCustomerUser_Click);
            // 
            // btnSysLog
            // 
            this.btnSysLog.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnSysLog.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSysLog.Appearance.Options.UseFont = true;
            this.btnSysLog.Appearance.Options.UseForeColor = true;
            this.btnSysLog.Location = new System.Drawing.Point(139, 470);
            this.btnSysLog.Name = "btnSysLog";
            this.btnSysLog.Size = new System.Drawing.Size(148, 82);
            this.btnSysLog.TabIndex = 10;
            this.btnSysLog.Text = "系统日志";
            this.btnSysLog.Click += new System.EventHandler(this.btnSysLog_Click);
            // 
            // btnUnitConver
            // 
            this.btnUnitConver.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnUnitConver.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnUnitConver.Appearance.Options.UseFont = true;
            this.btnUnitConver.Appearance.Options.UseForeColor = true;
            this.btnUnitConver.Location = new System.Drawing.Point(663, 160);
            this.btnUnitConver.Name = "btnUnitConver";
            this.btnUnitConver.Size = new System.Drawing.Size(161, 82);
            this.btnUnitConver.TabIndex = 11;
            this.btnUnitConver.Text = "单位转换";
            this.btnUnitConver.Click += new System.EventHandler(this.btnUnitConver_Click);
            // 
            // btnCustomeMenu
            // 
            this.btnCustomeMenu.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnCustomeMenu.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCustomeMenu.Appearance.Options.UseFont = true;
            this.btnCustomeMenu.Appearance.Options.UseForeColor = true;
            this.btnCustomeMenu.Location = new System.Drawing.Point(137, 263);
            this.btnCustomeMenu.Name = "btnCustomeMenu";
            this.btnCustomeMenu.Size = new System.Drawing.Size(150, 82);
            this.btnCustomeMenu.TabIndex = 12;
            this.btnCustomeMenu.Text = "菜单管理";
            this.btnCustomeMenu.Click += new System.EventHandler(this.btnCustomeMenu_Click);
            // 
            // btnWeekMenu
            // 
            this.btnWeekMenu.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnWeekMenu.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnWeekMenu.Appearance.Options.UseFont = true;
            this.btnWeekMenu.Appearance.Options.UseForeColor = true;
            this.btnWeekMenu.Location = new System.Drawing.Point(311, 263);
            this.btnWeekMenu.Name = "btnWeekMenu";
            this.btnWeekMenu.Size = new System.Drawing.Size(150, 82);
            this.btnWeekMenu.TabIndex = 13;
            this.btnWeekMenu.Text = "食谱总表";
            this.btnWeekMenu.Click += new System.EventHandler(this.btnWeekMenu_Click);
            // 
            // btnMenuBudget
            // 
            this.btnMenuBudget.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnMenuBudget.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnMenuBudget.Appearance.Options.UseFont = true;
            this.btnMenuBudget.Appearance.Options.UseForeColor = true;
            this.btnMenuBudget.Location = new System.Drawing.Point(486, 263);
            this.btnMenuBudget.Name = "btnMenuBudget";
            this.btnMenuBudget.Size = new System.Drawing.Size(150, 82);
            this.btnMenuBudget.TabIndex = 14;
            this.btnMenuBudget.Text = "材料用量预算表";
            this.btnMenuBudget.Click += new System.EventHandler(this.btnMenuBudget_Click);
            // 
            // btnPurchasePlan
            // 
            this.btnPurchasePlan.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnPurchasePlan.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnPurchasePlan.Appearance.Options.UseFont = true;
            this.btnPurchasePlan.Appearance.Options.UseForeColor = true;
            this.btnPurchasePlan.Location = new System.Drawing.Point(663, 263);
            this.btnPurchasePlan.Name = "btnPurchasePlan";
            this.btnPurchasePlan.Size = new System.Drawing.Size(161, 82);
            this.btnPurchasePlan.TabIndex = 15;
            this.btnPurchasePlan.Text = "采购计划总表";
            this.btnPurchasePlan.Click += new System.EventHandler(this.btnPurchasePlan_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnExit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.Appearance.Options.UseForeColor = true;
            this.btnExit.Location = new System.Drawing.Point(663, 364);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(161, 82);
            this.btnExit.TabIndex = 16;
            this.btnExit.Text = "退出系统";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnProductCheck
            // 
            this.btnProductCheck.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnProductCheck.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnProductCheck.Appearance.Options.UseFont = true;
            this.btnProductCheck.Appearance.Options.UseForeColor = true;
            this.btnProductCheck.Location = new System.Drawing.Point(311, 160);
            this.btnProductCheck.Name = "btnProductCheck";
            this.btnProductCheck.Size = new System.Drawing.Size(150, 82);
            this.btnProductCheck.TabIndex = 17;
            this.btnProductCheck.Text = "原材料对账";
            this.btnProductCheck.Click += new System.EventHandler(this.btnProductCheck_Click);
            // 
            // btnReceiptLog
            // 
            this.btnReceiptLog.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnReceiptLog.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnReceiptLog.Appearance.Options.UseFont = true;
            this.btnReceiptLog.Appearance.Options.UseForeColor = true;
            this.btnReceiptLog.Location = new System.Drawing.Point(313, 364);
            this.btnReceiptLog.Name = "btnReceiptLog";
            this.btnReceiptLog.Size = new System.Drawing.Size(150, 82);
            this.btnReceiptLog.TabIndex = 10;
            this.btnReceiptLog.Text = "采购单日志";
            this.btnReceiptLog.Click += new System.EventHandler(this.btnReceiptLog_Click);
            // 
            // btnLeadingGroup
            // 
            this.btnLeadingGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnLeadingGroup.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnLeadingGroup.Appearance.Options.UseFont = true;
            this.btnLeadingGroup.Appearance.Options.UseForeColor = true;
            this.btnLeadingGroup.Location = new System.Drawing.Point(486, 364);
            this.btnLeadingGroup.Name = "btnLeadingGroup";
            this.btnLeadingGroup.Size = new System.Drawing.Size(150, 82);
            this.btnLeadingGroup.TabIndex = 18;
            this.btnLeadingGroup.Text = "食堂领导小组";
            this.btnLeadingGroup.Click += new System.EventHandler(this.btnLeadingGroup_Click);
            // 
            // btnChangePwd
            // 
            this.btnChangePwd.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnChangePwd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnChangePwd.Appearance.Options.UseFont = true;
            this.btnChangePwd.Appearance.Options.UseForeColor = true;
            this.btnChangePwd.Location = new System.Drawing.Point(486, 470);
            this.btnChangePwd.Name = "btnChangePwd";
            this.btnChangePwd.Size = new System.Drawing.Size(150, 82);
            this.btnChangePwd.TabIndex = 19;
            this.btnChangePwd.Text = "修改密码";
            this.btnChangePwd.Click += new System.EventHandler(this.btnChangePwd_Click);
            // 
            // btnCustomerCategory
            // 
            this.btnCustomerCategory.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnCustomerCategory.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCustomerCategory.Appearance.Options.UseFont = true;
            this.btnCustomerCategory.Appearance.Options.UseForeColor = true;
            this.btnCustomerCategory.Location = new System.Drawing.Point(663, 470);
            this.btnCustomerCategory.Name = "btnCustomerCategory";
            this.btnCustomerCategory.Size = new System.Drawing.Size(150, 82);
            this.btnCustomerCategory.TabIndex = 20;
            this.btnCustomerCategory.Text = "客户分类";
            this.btnCustomerCategory.Click += new System.EventHandler(this.btnCustomerCategory_Click);
            // 
            // btnBillPrintNum
            // 
            this.btnBillPrintNum.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnBillPrintNum.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnBillPrintNum.Appearance.Options.UseFont = true;
            this.btnBillPrintNum.Appearance.Options.UseForeColor = true;
            this.btnBillPrintNum.Location = new System.Drawing.Point(139, 575);
            this.btnBillPrintNum.Name = "btnBillPrintNum";
            this.btnBillPrintNum.Size = new System.Drawing.Size(148, 82);
            this.btnBillPrintNum.TabIndex = 21;
            this.btnBillPrintNum.Text = "票据管理";
            this.btnBillPrintNum.Click += new System.EventHandler(this.btnBillPrintNum_Click);
            // 
            // btnLosses
            // 
            this.btnLosses.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnLosses.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnLosses.Appearance.Options.UseFont = true;
            this.btnLosses.Appearance.Options.UseForeColor = true;
            this.btnLosses.Location = new System.Drawing.Point(311, 575);
            this.btnLosses.Name = "btnLosses";
            this.btnLosses.Size = new System.Drawing.Size(150, 82);
            this.btnLosses.TabIndex = 22;
            this.btnLosses.Text = "食堂报损";
            this.btnLosses.Click += new System.EventHandler(this.btnLosses_Click);
            // 
            // btnProductIO
            // 
            this.btnProductIO.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnProductIO.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnProductIO.Appearance.Options.UseFont = true;
            this.btnProductIO.Appearance.Options.UseForeColor = true;
            this.btnProductIO.Location = new System.Drawing.Point(486, 575);
            this.btnProductIO.Name = "btnProductIO";
            this.btnProductIO.Size = new System.Drawing.Size(150, 82);
            this.btnProductIO.TabIndex = 23;
            this.btnProductIO.Text = "商品进出明细";
            this.btnProductIO.Click += new System.EventHandler(this.btnProductIO_Click);
            // 
            // btnStockBalance
            // 
            this.btnStockBalance.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnStockBalance.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnStockBalance.Appearance.Options.UseFont = true;
            this.btnStockBalance.Appearance.Options.UseForeColor = true;
            this.btnStockBalance.Location = new System.Drawing.Point(663, 575);
            this.btnStockBalance.Name = "btnStockBalance";
            this.btnStockBalance.Size = new System.Drawing.Size(150, 82);
            this.btnStockBalance.TabIndex = 24;
            this.btnStockBalance.Text = "结存单据";
            this.btnStockBalance.Click += new System.EventHandler(this.btnStockBalance_Click);
            // 
            // btnReceiptSum
            // 
            this.btnReceiptSum.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnReceiptSum.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnReceiptSum.Appearance.Options.UseFont = true;
            this.btnReceiptSum.Appearance.Options.UseForeColor = true;
            this.btnReceiptSum.Location = new System.Drawing.Point(139, 680);
            this.btnReceiptSum.Name = "btnReceiptSum";
            this.btnReceiptSum.Size = new System.Drawing.Size(166, 82);
            this.btnReceiptSum.TabIndex = 25;
            this.btnReceiptSum.Text = "原材料入库统计";
            this.btnReceiptSum.Click += new System.EventHandler(this.btnReceiptSum_Click);
            // 
            // btnDayDelivery
            // 
            this.btnDayDelivery.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnDayDelivery.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnDayDelivery.Appearance.Options.UseFont = true;
            this.btnDayDelivery.Appearance.Options.UseForeColor = true;
            this.btnDayDelivery.Location = new System.Drawing.Point(311, 680);
            this.btnDayDelivery.Name = "btnDayDelivery";
            this.btnDayDelivery.Size = new System.Drawing.Size(150, 82);
            this.btnDayDelivery.TabIndex = 26;
            this.btnDayDelivery.Text = "每日出库报表";
            this.btnDayDelivery.Click += new System.EventHandler(this.btnDayDelivery_Click);
            // 
            // btnMaterial
            // 
            this.btnMaterial.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnMaterial.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnMaterial.Appearance.Options.UseFont = true;
            this.btnMaterial.Appearance.Options.UseForeColor = true;
            this.btnMaterial.Location = new System.Drawing.Point(486, 680);
            this.btnMaterial.Name = "btnMaterial";
            this.btnMaterial.Size = new System.Drawing.Size(150, 82);
            this.btnMaterial.TabIndex = 27;
            this.btnMaterial.Text = "食材价格";
            this.btnMaterial.Click += new System.EventHandler(this.btnMaterial_Click);
            // 
            // btnRptPurchasePlan
            // 
            this.btnRptPurchasePlan.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnRptPurchasePlan.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRptPurchasePlan.Appearance.Options.UseFont = true;
            this.btnRptPurchasePlan.Appearance.Options.UseForeColor = true;
            this.btnRptPurchasePlan.Location = new System.Drawing.Point(663, 680);
            this.btnRptPurchasePlan.Name = "btnRptPurchasePlan";
            this.btnRptPurchasePlan.Size = new System.Drawing.Size(161, 82);
            this.btnRptPurchasePlan.TabIndex = 28;
            this.btnRptPurchasePlan.Text = "采购计划报表";
            this.btnRptPurchasePlan.Click += new System.EventHandler(this.btnRptPurchasePlan_Click);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLookAndFeel});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLookAndFeel)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 24);
            // 
            // barLookAndFeel
            // 
            this.barLookAndFeel.Caption = "界面风格";
            this.barLookAndFeel.Id = 0;
            this.barLookAndFeel.Name = "barLookAndFeel";
            // 
            // frmMain_Old
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 785);
            this.Controls.Add(this.btnRptPurchasePlan);
            this.Controls.Add(this.btnMaterial);
            this.Controls.Add(this.btnDayDelivery);
            this.Controls.Add(this.btnReceiptSum);
            this.Controls.Add(this.btnStockBalance);
            this.Controls.Add(this.btnProductIO);
            this.Controls.Add(this.btnLosses);
            this.Controls.Add(this.btnBillPrintNum);
            this.Controls.Add(this.btnCustomerCategory);
            this.Controls.Add(this.btnChangePwd);
            this.Controls.Add(this.btnLeadingGroup);
            this.Controls.Add(this.btnProductCheck);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPurchasePlan);
            this.Controls.Add(this.btnMenuBudget);
            this.Controls.Add(this.btnWeekMenu);
            this.Controls.Add(this.btnCustomeMenu);
            this.Controls.Add(this.btnUnitConver);
            this.Controls.Add(this.btnReceiptLog);
            this.Controls.Add(this.btnSysLog);
            this.Controls.Add(this.btnCustomerUser);
            this.Controls.Add(this.btnMonthJCC);
            this.Controls.Add(this.btnDeliverySum);
            this.Controls.Add(this.btnTaiZhang);
            this.Controls.Add(this.btnStock);
            this.Controls.Add(this.btnDelivery);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.btnReceipt);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "主菜单界面";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnReceipt;
        private DevExpress.XtraEditors.SimpleButton btnOptions;
        private DevExpress.XtraEditors.SimpleButton btnDelivery;
        private DevExpress.XtraEditors.SimpleButton btnStock;
        private DevExpress.XtraEditors.SimpleButton btnTaiZhang;
        private DevExpress.XtraEditors.SimpleButton btnDeliverySum;
        private DevExpress.XtraEditors.SimpleButton btnMonthJCC;
        private DevExpress.XtraEditors.SimpleButton btnCustomerUser;
        private DevExpress.XtraEditors.SimpleButton btnSysLog;
        private DevExpress.XtraEditors.SimpleButton btnUnitConver;
        private DevExpress.XtraEditors.SimpleButton btnCustomeMenu;
        private DevExpress.XtraEditors.SimpleButton btnWeekMenu;
        private DevExpress.XtraEditors.SimpleButton btnMenuBudget;
        private DevExpress.XtraEditors.SimpleButton btnPurchasePlan;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnProductCheck;
        private DevExpress.XtraEditors.SimpleButton btnReceiptLog;
        private DevExpress.XtraEditors.SimpleButton btnLeadingGroup;
        private DevExpress.XtraEditors.SimpleButton btnChangePwd;
        private DevExpress.XtraEditors.SimpleButton btnCustomerCategory;
        private DevExpress.XtraEditors.SimpleButton btnBillPrintNum;
        private DevExpress.XtraEditors.SimpleButton btnLosses;
        private DevExpress.XtraEditors.SimpleButton btnProductIO;
        private DevExpress.XtraEditors.SimpleButton btnStockBalance;
        private DevExpress.XtraEditors.SimpleButton btnReceiptSum;
        private DevExpress.XtraEditors.SimpleButton btnDayDelivery;
        private DevExpress.XtraEditors.SimpleButton btnMaterial;
        private DevExpress.XtraEditors.SimpleButton btnRptPurchasePlan;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarSubItem barLookAndFeel;
    }
}
