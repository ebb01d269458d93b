namespace EvnoLin.Platform
{
    partial class frmCustomerUserEdit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddressUserNo = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhone = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtPwd = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtPwd1 = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbIsEnable = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new EvnoLin.Control.MemoEdit(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressUserNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIsEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "账号：";
            // 
            // txtAddressUserNo
            // 
            this.txtAddressUserNo.EnterMoveNextControl = true;
            this.txtAddressUserNo.Location = new System.Drawing.Point(110, 20);
            this.txtAddressUserNo.Name = "txtAddressUserNo";
            this.txtAddressUserNo.Size = new System.Drawing.Size(220, 21);
            this.txtAddressUserNo.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "姓名：";
            // 
            // txtUserName
            // 
            this.txtUserName.EnterMoveNextControl = true;
            this.txtUserName.Location = new System.Drawing.Point(110, 53);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(220, 21);
            this.txtUserName.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(30, 89);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "手机号：";
            // 
            // txtPhone
            // 
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(110, 86);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(220, 21);
            this.txtPhone.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(30, 122);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "密码：";
            // 
            // txtPwd
            // 
            this.txtPwd.EnterMoveNextControl = true;
            this.txtPwd.Location = new System.Drawing.Point(110, 119);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Properties.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(220, 21);
            this.txtPwd.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(30, 155);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "确认密码：";
            // 
            // txtPwd1
            // 
            this.txtPwd1.EnterMoveNextControl = true;
            this.txtPwd1.Location = new System.Drawing.Point(110, 152);
            this.txtPwd1.Name = "txtPwd1";
            this.txtPwd1.Properties.PasswordChar = '*';
            this.txtPwd1.Size = new System.Drawing.Size(220, 21);
            this.txtPwd1.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(30, 188);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "启用：";
            // 
            // cmbIsEnable
            // 
            this.cmbIsEnable.EnterMoveNextControl = true;
            this.cmbIsEnable.Location = new System.Drawing.Point(110, 185);
            this.cmbIsEnable.Name = "cmbIsEnable";
            this.cmbIsEnable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIsEnable.Properties.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cmbIsEnable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbIsEnable.EditValue = "是";
            this.cmbIsEnable.Size = new System.Drawing.Size(220, 21);
            this.cmbIsEnable.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(30, 221);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(110, 218);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(220, 50);
            this.txtRemark.TabIndex = 13;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(30, 280);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(300, 110);
            this.gridControl1.TabIndex = 14;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(110, 410);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "确  定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(255, 410);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "取  消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmCustomerUserEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 462);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtAddressUserNo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtPwd1);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.cmbIsEnable);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomerUserEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "食堂账号";
            this.Load += new System.EventHandler(this.frmCustomerUserEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressUserNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIsEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private EvnoLin.Control.TextEdit txtAddressUserNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private EvnoLin.Control.TextEdit txtUserName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private EvnoLin.Control.TextEdit txtPhone;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private EvnoLin.Control.TextEdit txtPwd;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private EvnoLin.Control.TextEdit txtPwd1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private EvnoLin.Control.ComboBoxEdit cmbIsEnable;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private EvnoLin.Control.MemoEdit txtRemark;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
