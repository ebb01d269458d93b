namespace EvnoLin.Platform
{
    partial class frmTaiZhangDetail
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaiZhangDetail));
            this.txtGoodsName = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbProductDesc = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbGrade = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSupply = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtCertificateNo = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhone = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificateNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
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
            this.imageList1.Images.SetKeyName(49, "flag.ico");
            // 
            // dockPanel1
            // 
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Size = new System.Drawing.Size(977, 92);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.txtAddress);
            this.dockPanel1_Container.Controls.Add(this.labelControl7);
            this.dockPanel1_Container.Controls.Add(this.txtPhone);
            this.dockPanel1_Container.Controls.Add(this.labelControl6);
            this.dockPanel1_Container.Controls.Add(this.txtCertificateNo);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.cmbSupply);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.cmbGrade);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.cmbProductDesc);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.txtGoodsName);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Size = new System.Drawing.Size(971, 64);
            // 
            // panelControl1
            // 
            this.panelControl1.Location = new System.Drawing.Point(0, 126);
            this.panelControl1.Size = new System.Drawing.Size(977, 385);
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.EnterMoveNextControl = true;
            this.txtGoodsName.Location = new System.Drawing.Point(78, 6);
            this.txtGoodsName.MenuManager = this.barManager1;
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Properties.ReadOnly = true;
            this.txtGoodsName.Size = new System.Drawing.Size(120, 21);
            this.txtGoodsName.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(36, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 43;
            this.labelControl2.Text = "商品：";
            // 
            // cmbProductDesc
            // 
            this.cmbProductDesc.EditValue = "";
            this.cmbProductDesc.Location = new System.Drawing.Point(274, 6);
            this.cmbProductDesc.MenuManager = this.barManager1;
            this.cmbProductDesc.Name = "cmbProductDesc";
            this.cmbProductDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProductDesc.Properties.Items.AddRange(new object[] {
            "全部",
            "现金",
            "转账",
            "记账"});
            this.cmbProductDesc.Size = new System.Drawing.Size(120, 21);
            this.cmbProductDesc.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(232, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 45;
            this.labelControl3.Text = "产地：";
            // 
            // cmbGrade
            // 
            this.cmbGrade.EditValue = "";
            this.cmbGrade.Location = new System.Drawing.Point(450, 6);
            this.cmbGrade.MenuManager = this.barManager1;
            this.cmbGrade.Name = "cmbGrade";
            this.cmbGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGrade.Properties.Items.AddRange(new object[] {
            "全部",
            "现金",
            "转账",
            "记账"});
            this.cmbGrade.Size = new System.Drawing.Size(120, 21);
            this.cmbGrade.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(408, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 47;
            this.labelControl1.Text = "等级：";
            // 
            // cmbSupply
            // 
            this.cmbSupply.EditValue = "";
            this.cmbSupply.Location = new System.Drawing.Point(78, 33);
            this.cmbSupply.MenuManager = this.barManager1;
            this.cmbSupply.Name = "cmbSupply";
            this.cmbSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSupply.Properties.Items.AddRange(new object[] {
            "全部",
            "现金",
            "转账",
            "记账"});
            this.cmbSupply.Size = new System.Drawing.Size(120, 21);
            this.cmbSupply.TabIndex = 4;
            this.cmbSupply.TextChanged += new System.EventHandler(this.cmbSupply_TextChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(24, 36);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 49;
            this.labelControl4.Text = "供应商：";
            // 
            // txtCertificateNo
            // 
            this.txtCertificateNo.EnterMoveNextControl = true;
            this.txtCertificateNo.Location = new System.Drawing.Point(274, 33);
            this.txtCertificateNo.MenuManager = this.barManager1;
            this.txtCertificateNo.Name = "txtCertificateNo";
            this.txtCertificateNo.Size = new System.Drawing.Size(120, 21);
            this.txtCertificateNo.TabIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(220, 36);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 45;
            this.labelControl5.Text = "证照号：";
            // 
            // txtPhone
            // 
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(450, 33);
            this.txtPhone.MenuManager = this.barManager1;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(120, 21);
            this.txtPhone.TabIndex = 6;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(408, 36);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 45;
            this.labelControl6.Text = "电话：";
            // 
            // txtAddress
            // 
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(631, 33);
            this.txtAddress.MenuManager = this.barManager1;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(200, 21);
            this.txtAddress.TabIndex = 7;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(589, 36);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 45;
            this.labelControl7.Text = "地址：";
            // 
            // frmTaiZhangDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 511);
            this.KeyPreview = true;
            this.Name = "frmTaiZhangDetail";
            this.Text = "frmTaiZhangDetail";
            this.Load += new System.EventHandler(this.frmTaiZhangDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTaiZhangDetail_KeyDown);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificateNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private EvnoLin.Control.TextEdit txtGoodsName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private EvnoLin.Control.ComboBoxEdit cmbProductDesc;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private EvnoLin.Control.ComboBoxEdit cmbGrade;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private EvnoLin.Control.ComboBoxEdit cmbSupply;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private EvnoLin.Control.TextEdit txtAddress;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private EvnoLin.Control.TextEdit txtPhone;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private EvnoLin.Control.TextEdit txtCertificateNo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
