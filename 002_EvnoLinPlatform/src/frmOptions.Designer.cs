namespace EvnoLin.Platform
{
    partial class frmOptions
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptions));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtPMPastryAmount = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtAMPastryAmount = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtDinnerAmount = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtLunchAmount = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtBreakfastAmount = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtPMPastryNum = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtAMPastryNum = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCategorySplit = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtDinnerNum = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtLunchNum = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtBreakfastNum = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbAddress = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtBDate = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.txtEDate = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPMPastryAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAMPastryAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDinnerAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLunchAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakfastAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPMPastryNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAMPastryNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategorySplit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDinnerNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLunchNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakfastNum.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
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
            this.imageList1.Images.SetKeyName(48, "edit.ico");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtEDate);
            this.groupBox1.Controls.Add(this.txtBDate);
            this.groupBox1.Controls.Add(this.labelControl27);
            this.groupBox1.Controls.Add(this.labelControl26);
            this.groupBox1.Controls.Add(this.labelControl25);
            this.groupBox1.Controls.Add(this.labelControl24);
            this.groupBox1.Controls.Add(this.labelControl22);
            this.groupBox1.Controls.Add(this.txtPMPastryAmount);
            this.groupBox1.Controls.Add(this.labelControl23);
            this.groupBox1.Controls.Add(this.labelControl20);
            this.groupBox1.Controls.Add(this.txtAMPastryAmount);
            this.groupBox1.Controls.Add(this.labelControl21);
            this.groupBox1.Controls.Add(this.labelControl18);
            this.groupBox1.Controls.Add(this.txtDinnerAmount);
            this.groupBox1.Controls.Add(this.labelControl19);
            this.groupBox1.Controls.Add(this.labelControl16);
            this.groupBox1.Controls.Add(this.txtLunchAmount);
            this.groupBox1.Controls.Add(this.labelControl17);
            this.groupBox1.Controls.Add(this.labelControl14);
            this.groupBox1.Controls.Add(this.txtBreakfastAmount);
            this.groupBox1.Controls.Add(this.labelControl15);
            this.groupBox1.Controls.Add(this.labelControl12);
            this.groupBox1.Controls.Add(this.txtPMPastryNum);
            this.groupBox1.Controls.Add(this.labelControl13);
            this.groupBox1.Controls.Add(this.labelControl10);
            this.groupBox1.Controls.Add(this.txtAMPastryNum);
            this.groupBox1.Controls.Add(this.labelControl11);
            this.groupBox1.Controls.Add(this.labelControl9);
            this.groupBox1.Controls.Add(this.cmbCategorySplit);
            this.groupBox1.Controls.Add(this.labelControl8);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.txtDinnerNum);
            this.groupBox1.Controls.Add(this.labelControl7);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.txtLunchNum);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.txtBreakfastNum);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 89);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(684, 439);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "选项设置";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(307, 372);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(148, 14);
            this.labelControl27.TabIndex = 69;
            this.labelControl27.Text = " 设置系统查询数据结束结存";
            this.labelControl27.Visible = false;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(307, 345);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(148, 14);
            this.labelControl26.TabIndex = 68;
            this.labelControl26.Text = " 设置系统查询数据开始结存";
            this.labelControl26.Visible = false;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(36, 372);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(84, 14);
            this.labelControl25.TabIndex = 67;
            this.labelControl25.Text = "结束结存日期：";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(36, 345);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(84, 14);
            this.labelControl24.TabIndex = 65;
            this.labelControl24.Text = "起始结存日期：";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(307, 291);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(132, 14);
            this.labelControl22.TabIndex = 63;
            this.labelControl22.Text = "设置每个人下午点心金额";
            // 
            // txtPMPastryAmount
            // 
            this.txtPMPastryAmount.EnterMoveNextControl = true;
            this.txtPMPastryAmount.Location = new System.Drawing.Point(126, 288);
            this.txtPMPastryAmount.Name = "txtPMPastryAmount";
            this.txtPMPastryAmount.Properties.Mask.EditMask = "n2";
            this.txtPMPastryAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPMPastryAmount.Size = new System.Drawing.Size(150, 21);
            this.txtPMPastryAmount.TabIndex = 10;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(36, 291);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(84, 14);
            this.labelControl23.TabIndex = 61;
            this.labelControl23.Text = "下午点心预算：";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(307, 237);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(132, 14);
            this.labelControl20.TabIndex = 60;
            this.labelControl20.Text = "设置每个人上午点心金额";
            // 
            // txtAMPastryAmount
            // 
            this.txtAMPastryAmount.EnterMoveNextControl = true;
            this.txtAMPastryAmount.Location = new System.Drawing.Point(126, 234);
            this.txtAMPastryAmount.Name = "txtAMPastryAmount";
            this.txtAMPastryAmount.Properties.Mask.EditMask = "n2";
            this.txtAMPastryAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAMPastryAmount.Size = new System.Drawing.Size(150, 21);
            this.txtAMPastryAmount.TabIndex = 8;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(36, 237);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(84, 14);
            this.labelControl21.TabIndex = 58;
            this.labelControl21.Text = "上午点心预算：";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(307, 183);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(108, 14);
            this.labelControl18.TabIndex = 57;
            this.labelControl18.Text = "设置每个人晚餐金额";
            // 
            // txtDinnerAmount
            // 
            this.txtDinnerAmount.EnterMoveNextControl = true;
            this.txtDinnerAmount.Location = new System.Drawing.Point(126, 180);
            this.txtDinnerAmount.Name = "txtDinnerAmount";
            this.txtDinnerAmount.Properties.Mask.EditMask = "n2";
            this.txtDinnerAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDinnerAmount.Size = new System.Drawing.Size(150, 21);
            this.txtDinnerAmount.TabIndex = 6;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(60, 183);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 14);
            this.labelControl19.TabIndex = 55;
            this.labelControl19.Text = "晚餐预算：";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(307, 129);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(108, 14);
            this.labelControl16.TabIndex = 54;
            this.labelControl16.Text = "设置每个人午餐金额";
            // 
            // txtLunchAmount
            // 
            this.txtLunchAmount.EnterMoveNextControl = true;
            this.txtLunchAmount.Location = new System.Drawing.Point(126, 126);
            this.txtLunchAmount.Name = "txtLunchAmount";
            this.txtLunchAmount.Properties.Mask.EditMask = "n2";
            this.txtLunchAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtLunchAmount.Size = new System.Drawing.Size(150, 21);
            this.txtLunchAmount.TabIndex = 4;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(60, 129);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 14);
            this.labelControl17.TabIndex = 52;
            this.labelControl17.Text = "午餐预算：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(307, 72);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(108, 14);
            this.labelControl14.TabIndex = 51;
            this.labelControl14.Text = "设置每个人早餐金额";
            // 
            // txtBreakfastAmount
            // 
            this.txtBreakfastAmount.EnterMoveNextControl = true;
            this.txtBreakfastAmount.Location = new System.Drawing.Point(126, 69);
            this.txtBreakfastAmount.Name = "txtBreakfastAmount";
            this.txtBreakfastAmount.Properties.Mask.EditMask = "n2";
            this.txtBreakfastAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBreakfastAmount.Size = new System.Drawing.Size(150, 21);
            this.txtBreakfastAmount.TabIndex = 2;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(60, 72);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 49;
            this.labelControl15.Text = "早餐预算：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(307, 264);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(168, 14);
            this.labelControl12.TabIndex = 48;
            this.labelControl12.Text = "设置每个食堂下午点心用餐人数";
            // 
            // txtPMPastryNum
            // 
            this.txtPMPastryNum.EnterMoveNextControl = true;
            this.txtPMPastryNum.Location = new System.Drawing.Point(126, 261);
            this.txtPMPastryNum.Name = "txtPMPastryNum";
            this.txtPMPastryNum.Properties.Mask.EditMask = "f0";
            this.txtPMPastryNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPMPastryNum.Size = new System.Drawing.Size(150, 21);
            this.txtPMPastryNum.TabIndex = 9;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(36, 264);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(84, 14);
            this.labelControl13.TabIndex = 46;
            this.labelControl13.Text = "下午点心人数：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(307, 210);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(168, 14);
            this.labelControl10.TabIndex = 45;
            this.labelControl10.Text = "设置每个食堂上午点心用餐人数";
            // 
            // txtAMPastryNum
            // 
            this.txtAMPastryNum.EnterMoveNextControl = true;
            this.txtAMPastryNum.Location = new System.Drawing.Point(126, 207);
            this.txtAMPastryNum.Name = "txtAMPastryNum";
            this.txtAMPastryNum.Properties.Mask.EditMask = "f0";
            this.txtAMPastryNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAMPastryNum.Size = new System.Drawing.Size(150, 21);
            this.txtAMPastryNum.TabIndex = 7;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(36, 214);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(84, 14);
            this.labelControl11.TabIndex = 43;
            this.labelControl11.Text = "上午点心人数：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(307, 318);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(144, 14);
            this.labelControl9.TabIndex = 42;
            this.labelControl9.Text = "设置每个食堂晚餐用餐人数";
            this.labelControl9.Visible = false;
            // 
            // cmbCategorySplit
            // 
            this.cmbCategorySplit.EditValue = "是";
            this.cmbCategorySplit.Location = new System.Drawing.Point(126, 315);
            this.cmbCategorySplit.MenuManager = this.barManager1;
            this.cmbCategorySplit.Name = "cmbCategorySplit";
            this.cmbCategorySplit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCategorySplit.Properties.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cmbCategorySplit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbCategorySplit.Size = new System.Drawing.Size(150, 21);
            this.cmbCategorySplit.TabIndex = 11;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 318);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(108, 14);
            this.labelControl8.TabIndex = 41;
            this.labelControl8.Text = "出库单按分类拆分：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(307, 156);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(144, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "设置每个食堂晚餐用餐人数";
            // 
            // txtDinnerNum
            // 
            this.txtDinnerNum.EnterMoveNextControl = true;
            this.txtDinnerNum.Location = new System.Drawing.Point(126, 153);
            this.txtDinnerNum.Name = "txtDinnerNum";
            this.txtDinnerNum.Properties.Mask.EditMask = "f0";
            this.txtDinnerNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDinnerNum.Size = new System.Drawing.Size(150, 21);
            this.txtDinnerNum.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(60, 156);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "晚餐人数：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(307, 102);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(144, 14);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "设置每个食堂午餐用餐人数";
            // 
            // txtLunchNum
            // 
            this.txtLunchNum.EnterMoveNextControl = true;
            this.txtLunchNum.Location = new System.Drawing.Point(126, 99);
            this.txtLunchNum.Name = "txtLunchNum";
            this.txtLunchNum.Properties.Mask.EditMask = "f0";
            this.txtLunchNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtLunchNum.Size = new System.Drawing.Size(150, 21);
            this.txtLunchNum.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(60, 102);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "午餐人数：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(307, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(144, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "设置每个食堂早餐用餐人数";
            // 
            // txtBreakfastNum
            // 
            this.txtBreakfastNum.EnterMoveNextControl = true;
            this.txtBreakfastNum.Location = new System.Drawing.Point(126, 38);
            this.txtBreakfastNum.Name = "txtBreakfastNum";
            this.txtBreakfastNum.Properties.Mask.EditMask = "f0";
            this.txtBreakfastNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBreakfastNum.Size = new System.Drawing.Size(150, 21);
            this.txtBreakfastNum.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(60, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "早餐人数：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbAddress);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 55);
            this.panel1.TabIndex = 5;
            // 
            // cmbAddress
            // 
            this.cmbAddress.EditValue = "全部";
            this.cmbAddress.Location = new System.Drawing.Point(115, 21);
            this.cmbAddress.MenuManager = this.barManager1;
            this.cmbAddress.Name = "cmbAddress";
            this.cmbAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAddress.Properties.Items.AddRange(new object[] {
            "全部",
            "现金",
            "转账",
            "记账"});
            this.cmbAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbAddress.Size = new System.Drawing.Size(150, 21);
            this.cmbAddress.TabIndex = 0;
            this.cmbAddress.TextChanged += new System.EventHandler(this.cmbAddress_TextChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(73, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 39;
            this.labelControl3.Text = "地址：";
            // 
            // txtBDate
            // 
            this.txtBDate.EditValue = "";
            this.txtBDate.Location = new System.Drawing.Point(126, 342);
            this.txtBDate.MenuManager = this.barManager1;
            this.txtBDate.Name = "txtBDate";
            this.txtBDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBDate.Size = new System.Drawing.Size(150, 21);
            this.txtBDate.TabIndex = 70;
            // 
            // txtEDate
            // 
            this.txtEDate.EditValue = "";
            this.txtEDate.Location = new System.Drawing.Point(126, 369);
            this.txtEDate.MenuManager = this.barManager1;
            this.txtEDate.Name = "txtEDate";
            this.txtEDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEDate.Size = new System.Drawing.Size(150, 21);
            this.txtEDate.TabIndex = 71;
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 528);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "frmOptions";
            this.Text = "frmOptions";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPMPastryAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAMPastryAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDinnerAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLunchAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakfastAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPMPastryNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAMPastryNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategorySplit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDinnerNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLunchNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakfastNum.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEDate.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private EvnoLin.Control.TextEdit txtBreakfastNum;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel1;
        private EvnoLin.Control.ComboBoxEdit cmbAddress;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private EvnoLin.Control.TextEdit txtDinnerNum;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private EvnoLin.Control.TextEdit txtLunchNum;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private EvnoLin.Control.ComboBoxEdit cmbCategorySplit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private EvnoLin.Control.TextEdit txtAMPastryNum;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private EvnoLin.Control.TextEdit txtPMPastryNum;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private EvnoLin.Control.TextEdit txtBreakfastAmount;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private EvnoLin.Control.TextEdit txtPMPastryAmount;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private EvnoLin.Control.TextEdit txtAMPastryAmount;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private EvnoLin.Control.TextEdit txtDinnerAmount;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private EvnoLin.Control.TextEdit txtLunchAmount;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private EvnoLin.Control.ComboBoxEdit txtBDate;
        private EvnoLin.Control.ComboBoxEdit txtEDate;
    }
}
