namespace EvnoLin.Platform
{
    partial class frmReceiptEdit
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceiptEdit));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cmbSupplyAddress = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSupplyInfo = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.cmbType = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.txtPhone = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtContact = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.SelSupply = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAddress = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPaymentName = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtReceiptId = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtReceiptDate = new EvnoLin.Control.DateEdit(this.components);
            this.SelCustomer = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new EvnoLin.Control.MemoEdit(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnApplyModify = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplyAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplyInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelSupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaymentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiptId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiptDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiptDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.panelControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1072, 452);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "出货单信息";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.gridControl1);
            this.groupControl2.Location = new System.Drawing.Point(12, 182);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1048, 270);
            this.groupControl2.TabIndex = 73;
            this.groupControl2.Text = "货品明细（按 向下键 可以新增行）";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 21);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1044, 247);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
            this.gridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyUp);
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.cmbSupplyAddress);
            this.panelControl2.Controls.Add(this.labelControl18);
            this.panelControl2.Controls.Add(this.cmbSupplyInfo);
            this.panelControl2.Controls.Add(this.labelControl16);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.labelControl15);
            this.panelControl2.Controls.Add(this.cmbType);
            this.panelControl2.Controls.Add(this.txtPhone);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.txtContact);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.SelSupply);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.cmbAddress);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl20);
            this.panelControl2.Controls.Add(this.labelControl17);
            this.panelControl2.Controls.Add(this.cmbPaymentName);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.txtReceiptId);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.txtReceiptDate);
            this.panelControl2.Controls.Add(this.SelCustomer);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl14);
            this.panelControl2.Controls.Add(this.txtRemark);
            this.panelControl2.Location = new System.Drawing.Point(12, 24);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1048, 157);
            this.panelControl2.TabIndex = 71;
            // 
            // cmbSupplyAddress
            // 
            this.cmbSupplyAddress.EditValue = "";
            this.cmbSupplyAddress.Enabled = false;
            this.cmbSupplyAddress.Location = new System.Drawing.Point(845, 63);
            this.cmbSupplyAddress.MenuManager = this.barManager1;
            this.cmbSupplyAddress.Name = "cmbSupplyAddress";
            this.cmbSupplyAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSupplyAddress.Size = new System.Drawing.Size(150, 21);
            this.cmbSupplyAddress.TabIndex = 8;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnDelete});
            this.barManager1.MaxItemId = 1;
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "删除";
            this.btnDelete.Id = 0;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(743, 66);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(96, 14);
            this.labelControl18.TabIndex = 107;
            this.labelControl18.Text = "地址及联系方式：";
            // 
            // cmbSupplyInfo
            // 
            this.cmbSupplyInfo.EditValue = "";
            this.cmbSupplyInfo.Enabled = false;
            this.cmbSupplyInfo.Location = new System.Drawing.Point(845, 36);
            this.cmbSupplyInfo.MenuManager = this.barManager1;
            this.cmbSupplyInfo.Name = "cmbSupplyInfo";
            this.cmbSupplyInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSupplyInfo.Size = new System.Drawing.Size(150, 21);
            this.cmbSupplyInfo.TabIndex = 5;
            this.cmbSupplyInfo.TextChanged += new System.EventHandler(this.cmbSupplyInfo_TextChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(755, 39);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(84, 14);
            this.labelControl16.TabIndex = 105;
            this.labelControl16.Text = "供应商证照号：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(779, 11);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 103;
            this.labelControl13.Text = "采购方式：";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(1001, 15);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(7, 14);
            this.labelControl15.TabIndex = 102;
            this.labelControl15.Text = "*";
            // 
            // cmbType
            // 
            this.cmbType.EditValue = "定点采购";
            this.cmbType.Location = new System.Drawing.Point(845, 8);
            this.cmbType.Name = "cmbType";
            this.cmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbType.Properties.Items.AddRange(new object[] {
            "定点采购",
            "非定点采购"});
            this.cmbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbType.Size = new System.Drawing.Size(150, 21);
            this.cmbType.TabIndex = 101;
            this.cmbType.TextChanged += new System.EventHandler(this.cmbType_TextChanged);
            // 
            // txtPhone
            // 
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(586, 63);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(150, 21);
            this.txtPhone.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(520, 66);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 98;
            this.labelControl9.Text = "联系电话：";
            // 
            // txtContact
            // 
            this.txtContact.EnterMoveNextControl = true;
            this.txtContact.Location = new System.Drawing.Point(342, 63);
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(150, 21);
            this.txtContact.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(288, 66);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 96;
            this.labelControl8.Text = "联系人：";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(240, 66);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(7, 14);
            this.labelControl5.TabIndex = 94;
            this.labelControl5.Text = "*";
            // 
            // SelSupply
            // 
            this.SelSupply.Location = new System.Drawing.Point(85, 63);
            this.SelSupply.Name = "SelSupply";
            this.SelSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SelSupply.Properties.ReadOnly = true;
            this.SelSupply.Size = new System.Drawing.Size(150, 21);
            this.SelSupply.TabIndex = 5;
            this.SelSupply.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelSupply_ButtonClick);
            this.SelSupply.EditValueChanged += new System.EventHandler(this.SelSupply_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(31, 66);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 93;
            this.labelControl6.Text = "供应商：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(240, 39);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 91;
            this.labelControl3.Text = "*";
            // 
            // cmbAddress
            // 
            this.cmbAddress.EditValue = "";
            this.cmbAddress.Location = new System.Drawing.Point(342, 36);
            this.cmbAddress.MenuManager = this.barManager1;
            this.cmbAddress.Name = "cmbAddress";
            this.cmbAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAddress.Size = new System.Drawing.Size(150, 21);
            this.cmbAddress.TabIndex = 4;
            this.cmbAddress.TextChanged += new System.EventHandler(this.cmbAddress_TextChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(276, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 90;
            this.labelControl2.Text = "食堂地址：";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(520, 11);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(60, 14);
            this.labelControl20.TabIndex = 88;
            this.labelControl20.Text = "付款方式：";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Location = new System.Drawing.Point(742, 15);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(7, 14);
            this.labelControl17.TabIndex = 85;
            this.labelControl17.Text = "*";
            // 
            // cmbPaymentName
            // 
            this.cmbPaymentName.EditValue = "转账";
            this.cmbPaymentName.Location = new System.Drawing.Point(586, 8);
            this.cmbPaymentName.Name = "cmbPaymentName";
            this.cmbPaymentName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPaymentName.Properties.Items.AddRange(new object[] {
            "现金",
            "转账",
            "记账"});
            this.cmbPaymentName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPaymentName.Size = new System.Drawing.Size(150, 21);
            this.cmbPaymentName.TabIndex = 1;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(241, 11);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 81;
            this.labelControl12.Text = "*";
            // 
            // txtReceiptId
            // 
            this.txtReceiptId.Enabled = false;
            this.txtReceiptId.EnterMoveNextControl = true;
            this.txtReceiptId.Location = new System.Drawing.Point(85, 8);
            this.txtReceiptId.Name = "txtReceiptId";
            this.txtReceiptId.Properties.ReadOnly = true;
            this.txtReceiptId.Size = new System.Drawing.Size(150, 21);
            this.txtReceiptId.TabIndex = 0;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(19, 11);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 77;
            this.labelControl7.Text = "系统编号：";
            // 
            // txtReceiptDate
            // 
            this.txtReceiptDate.EditValue = null;
            this.txtReceiptDate.EnterMoveNextControl = true;
            this.txtReceiptDate.Location = new System.Drawing.Point(342, 8);
            this.txtReceiptDate.Name = "txtReceiptDate";
            this.txtReceiptDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReceiptDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtReceiptDate.Size = new System.Drawing.Size(150, 21);
            this.txtReceiptDate.TabIndex = 0;
            // 
            // SelCustomer
            // 
            this.SelCustomer.Location = new System.Drawing.Point(85, 36);
            this.SelCustomer.Name = "SelCustomer";
            this.SelCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SelCustomer.Properties.ReadOnly = true;
            this.SelCustomer.Size = new System.Drawing.Size(150, 21);
            this.SelCustomer.TabIndex = 3;
            this.SelCustomer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelCustomer_ButtonClick);
            this.SelCustomer.EditValueChanged += new System.EventHandler(this.SelCustomer_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(276, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 29;
            this.labelControl1.Text = "入库日期：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(43, 39);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 70;
            this.labelControl10.Text = "学校：";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(497, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(7, 14);
            this.labelControl4.TabIndex = 31;
            this.labelControl4.Text = "*";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(43, 92);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 52;
            this.labelControl14.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(85, 90);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(651, 50);
            this.txtRemark.TabIndex = 9;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "add.ico");
            this.imageList1.Images.SetKeyName(1, "adim.ico");
            this.imageList1.Images.SetKeyName(2, "app.ico");
            this.imageList1.Images.SetKeyName(3, "applications.ico");
            this.imageList1.Images.SetKeyName(4, "apply.ico");
            this.imageList1.Images.SetKeyName(5, "apps.ico");
            this.imageList1.Images.SetKeyName(6, "calendar.ico");
            this.imageList1.Images.SetKeyName(7, "cancel.ico");
            this.imageList1.Images.SetKeyName(8, "chart.ico");
            this.imageList1.Images.SetKeyName(9, "config.ico");
            this.imageList1.Images.SetKeyName(10, "copy.ico");
            this.imageList1.Images.SetKeyName(11, "cut.ico");
            this.imageList1.Images.SetKeyName(12, "data.ico");
            this.imageList1.Images.SetKeyName(13, "delete.ico");
            this.imageList1.Images.SetKeyName(14, "down.ico");
            this.imageList1.Images.SetKeyName(15, "export.ico");
            this.imageList1.Images.SetKeyName(16, "file_cabcel.ico");
            this.imageList1.Images.SetKeyName(17, "file_del.ico");
            this.imageList1.Images.SetKeyName(18, "file_find.ico");
            this.imageList1.Images.SetKeyName(19, "folder.ico");
            this.imageList1.Images.SetKeyName(20, "folder_find.ico");
            this.imageList1.Images.SetKeyName(21, "home.ico");
            this.imageList1.Images.SetKeyName(22, "import.ico");
            this.imageList1.Images.SetKeyName(23, "large icons.ico");
            this.imageList1.Images.SetKeyName(24, "mail.ico");
            this.imageList1.Images.SetKeyName(25, "money.ico");
            this.imageList1.Images.SetKeyName(26, "move.ico");
            this.imageList1.Images.SetKeyName(27, "new.ico");
            this.imageList1.Images.SetKeyName(28, "notepad.ico");
            this.imageList1.Images.SetKeyName(29, "open.ico");
            this.imageList1.Images.SetKeyName(30, "preferences.ico");
            this.imageList1.Images.SetKeyName(31, "print.ico");
            this.imageList1.Images.SetKeyName(32, "refresh.ico");
            this.imageList1.Images.SetKeyName(33, "rpt.ICO");
            this.imageList1.Images.SetKeyName(34, "save.ico");
            this.imageList1.Images.SetKeyName(35, "save_as2.ico");
            this.imageList1.Images.SetKeyName(36, "search.ico");
            this.imageList1.Images.SetKeyName(37, "shopping cart full.ico");
            this.imageList1.Images.SetKeyName(38, "Summary.ico");
            this.imageList1.Images.SetKeyName(39, "trash.ico");
            this.imageList1.Images.SetKeyName(40, "undo.ico");
            this.imageList1.Images.SetKeyName(41, "user.ico");
            this.imageList1.Images.SetKeyName(42, "users.ico");
            this.imageList1.Images.SetKeyName(43, "背景.gif");
            this.imageList1.Images.SetKeyName(44, "打开.ico");
            this.imageList1.Images.SetKeyName(45, "登录.gif");
            this.imageList1.Images.SetKeyName(46, "登录背景.gif");
            this.imageList1.Images.SetKeyName(47, "关闭.ico");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnApplyModify);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 452);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1072, 49);
            this.panelControl1.TabIndex = 12;
            // 
            // btnApplyModify
            // 
            this.btnApplyModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApplyModify.ImageIndex = 28;
            this.btnApplyModify.ImageList = this.imageList1;
            this.btnApplyModify.Location = new System.Drawing.Point(471, 7);
            this.btnApplyModify.Name = "btnApplyModify";
            this.btnApplyModify.Size = new System.Drawing.Size(92, 32);
            this.btnApplyModify.TabIndex = 18;
            this.btnApplyModify.Text = "申请退回";
            this.btnApplyModify.Click += new System.EventHandler(this.btnApplyModify_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(415, 14);
            this.label1.TabIndex = 17;
            this.label1.Text = "提示：入库后的单据商家与学校都无法修改。如果需要修改请点击修改申请。";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImageIndex = 40;
            this.btnCancel.ImageList = this.imageList1;
            this.btnCancel.Location = new System.Drawing.Point(962, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 32);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "取  消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ImageIndex = 35;
            this.btnOK.ImageList = this.imageList1;
            this.btnOK.Location = new System.Drawing.Point(868, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 32);
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "确  定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // frmReceiptEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1072, 501);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmReceiptEdit";
            this.Text = "frmWholesaleEdit";
            this.Load += new System.EventHandler(this.frmReceiptEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplyAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplyInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelSupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaymentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiptId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiptDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiptDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private EvnoLin.Control.TextEdit txtReceiptId;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private EvnoLin.Control.DateEdit txtReceiptDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private EvnoLin.Control.MemoEdit txtRemark;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private EvnoLin.Control.ComboBoxEdit cmbPaymentName;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private EvnoLin.Control.ComboBoxEdit cmbAddress;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit SelSupply;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private EvnoLin.Control.TextEdit txtPhone;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private EvnoLin.Control.TextEdit txtContact;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ButtonEdit SelCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private EvnoLin.Control.ComboBoxEdit cmbType;
        private EvnoLin.Control.ComboBoxEdit cmbSupplyInfo;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private EvnoLin.Control.ComboBoxEdit cmbSupplyAddress;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnApplyModify;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbProductName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbProductDesc;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbGrade;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbShelfLife;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbCheckInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dateProductionDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbWarehouse;
    }
}
