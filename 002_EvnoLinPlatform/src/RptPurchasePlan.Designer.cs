namespace EvnoLin.Platform
{
    partial class RptPurchasePlan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchasePlan));
            this.cmbAddress = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.SelWeekMenu = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelWeekMenu.Properties)).BeginInit();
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
            this.dockPanel1.Size = new System.Drawing.Size(938, 81);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.SelWeekMenu);
            this.dockPanel1_Container.Controls.Add(this.labelControl6);
            this.dockPanel1_Container.Controls.Add(this.cmbAddress);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Size = new System.Drawing.Size(932, 53);
            // 
            // panelControl1
            // 
            this.panelControl1.Location = new System.Drawing.Point(0, 115);
            this.panelControl1.Size = new System.Drawing.Size(938, 326);
            // 
            // cmbAddress
            // 
            this.cmbAddress.EditValue = "全部";
            this.cmbAddress.Location = new System.Drawing.Point(54, 19);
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
            this.cmbAddress.Size = new System.Drawing.Size(120, 21);
            this.cmbAddress.TabIndex = 42;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 22);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 43;
            this.labelControl3.Text = "地址：";
            // 
            // SelWeekMenu
            // 
            this.SelWeekMenu.Location = new System.Drawing.Point(246, 19);
            this.SelWeekMenu.Name = "SelWeekMenu";
            this.SelWeekMenu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SelWeekMenu.Properties.ReadOnly = true;
            this.SelWeekMenu.Size = new System.Drawing.Size(150, 21);
            this.SelWeekMenu.TabIndex = 129;
            this.SelWeekMenu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelWeekMenu_ButtonClick);
            this.SelWeekMenu.TextChanged += new System.EventHandler(this.SelWeekMenu_TextChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(204, 22);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 130;
            this.labelControl6.Text = "食谱：";
            // 
            // RptPurchasePlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 441);
            this.KeyPreview = true;
            this.Name = "RptPurchasePlan";
            this.Text = "RptPurchasePlan";
            this.Load += new System.EventHandler(this.RptPurchasePlan_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RptPurchasePlan_KeyDown);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelWeekMenu.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private EvnoLin.Control.ComboBoxEdit cmbAddress;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit SelWeekMenu;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
